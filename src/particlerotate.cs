using System;

[Serializable]
public class particlerotate : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject particlesparkle;
	
	public void Start()
	{
		StartCoroutine_Auto(rotatesparkle());
	}
	
	public void Update()
	{
	}
	
	public virtual System.Collections.IEnumerator rotatesparkle()
	{
		while (true)
		{
			particlesparkle.transform.Rotate(((System.Single) 0), ((System.Single) 1), ((System.Single) 0));
			yield return null;
		}
	}
	
	public void Main()
	{
	}
}
