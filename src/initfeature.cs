/*
 * Starts the feature script whose number matches initscript.currentscene. Scenes 1 and 6 call a
 * plain method, while 2 to 5 start a coroutine on the feature component itself, tying it to that
 * component rather than to this one. A value outside 1 to 6 starts nothing.
 */
using UnityEngine;

[System.Serializable]
public class initfeature : MonoBehaviour {

public init initscript;
public feature1 feature1;
public feature2 feature2;
public feature3 feature3;
public feature4 feature4;
public feature5 feature5;
public feature6 feature6;
	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	}
	
	public virtual void  setfeature (){
		if(initscript.currentscene==1)
			{feature1.initfeature1();}
		if(initscript.currentscene==2)
			{feature2.StartCoroutine(feature2.initfeature2());}
		if(initscript.currentscene==3)
			{
			feature3.StartCoroutine(feature3.initfeature3());;}
		if(initscript.currentscene==4)
			{feature4.StartCoroutine(feature4.initfeature4());}
		if(initscript.currentscene==5)
			{feature5.StartCoroutine(feature5.initfeature5());}
		if(initscript.currentscene==6)
			{feature6.initfeature6();}
	}
	
	public void Main () {
	}
}
