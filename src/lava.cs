/// <summary>
/// Scrolls the main texture of gkz's material vertically without end, using a coroutine launched at
/// Start.
/// </summary>
[System.Serializable]
public class lava : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject gkz;
    
    public lava ()
    {
    }
    
    public virtual void Start ()
    {
        // Starting the coroutine by its name string lets StopCoroutine stop it by the same name.
        StartCoroutine("movelava");
    }
    
    public virtual void Update ()
    {
    }
    
    public virtual System.Collections.IEnumerator movelava ()
    {
        float posx = 0;
        float posy = 0;
        UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
        this.gkz.renderer.material.SetTextureOffset("_MainTex", offset);
        while (true) {
            // Adding 0.005 every 0.04 seconds scrolls 0.125 texture units per second.
            posy = posy + 0.005f;
            offset = new UnityEngine.Vector2(posx, posy);
            this.gkz.renderer.material.SetTextureOffset("_MainTex", offset);
            yield return new UnityEngine.WaitForSeconds(0.04f);
        }
    }
    
    public virtual void Main ()
    {
    }
}
