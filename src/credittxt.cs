/*
 * Fills the assigned text mesh with a fixed multi-line credits message once, when the object
 * starts.
 */
using System;
using UnityEngine;

[Serializable]
public class credittxt : MonoBehaviour
{
	
	/// <summary>
	/// Start overwrites whatever text the inspector gave this mesh.
	/// </summary>
	public TextMesh creditxt;
	
	public virtual void Start()
	{
		creditxt.text = "All content copyright\n by www.devstudio.example\n\n devstudio.example would thank:\n our families,friends and pets for\n being patient and giving inspiration\n\n all the guys at tapfortap.com\n for helping indies becoming weight\n\n last but not least: all those\n people who play our games!";
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
