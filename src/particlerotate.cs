/*
 * Spins the particlesparkle object one degree about its local Y axis every frame, starting in
 * Start and never stopping.
 */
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
			particlesparkle.transform.Rotate(0, 1, 0);
			yield return null;
		}
	}
	
	public void Main()
	{
	}
}
