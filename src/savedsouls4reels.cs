using UnityEngine;
using System.Collections;

[System.Serializable]
public class savedsouls4reels : MonoBehaviour {

	public init initscript;
	
	public GameObject w1p1;
	public GameObject w1p2;
	public GameObject w1p3;
	
	public GameObject w2p1;
	public GameObject w2p2;
	public GameObject w2p3;
	
	public GameObject w3p1;
	public GameObject w3p2;
	public GameObject w3p3;
	
	public GameObject w4p1;
	public GameObject w4p2;
	public GameObject w4p3;
	
	public walze1_4reels walze1scr;
	public walze2_4reels walze2scr;
	public walze3_4reels walze3scr;
	public walze4_4reels walze4scr;
	
	public checkscatter4reel scatter;
	
	public int savedsouls = 0;
    public virtual void Start(){}
    public virtual void Update(){}

    public virtual IEnumerator Aniw1p1(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p1.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw1p2(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw1p3(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
	
    public virtual IEnumerator Aniw2p1(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw2p2(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw2p3(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
	
    public virtual IEnumerator Aniw3p1(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw3p2(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw3p3(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
	
    public virtual IEnumerator Aniw4p1(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w4p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w4p1.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw4p2(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w4p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w4p2.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		
		
		}
        public virtual IEnumerator Aniw4p3(){
	
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet. 
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w4p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f){
				posx = 0;
				posy -= 0.2f;
			}
			offset = new Vector2(posx,posy);
			w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w4p3.renderer.material.SetTextureScale("_MainTex", size);
			steps ++;
			yield return new WaitForSeconds(0.04f);
		}
		
		}
	
	public virtual IEnumerator checksouls (){
		savedsouls = 0;
		if(walze1scr.valw1p1 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw1p1());
			
		}
		if(walze1scr.valw1p2 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw1p2());
			
		}
		
		if(walze1scr.valw1p3 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw1p3());
		
		}
		if(walze2scr.valw2p1 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw2p1());
		
		}
		
		if(walze2scr.valw2p2 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw2p2());
			
		}
		
		if(walze2scr.valw2p3 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw2p3());
			
		}
		
		if(walze3scr.valw3p1 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw3p1());
		
		}
		
		if(walze3scr.valw3p2 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw3p2());
		
		}
		
		if(walze3scr.valw3p3 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw3p3());
			
		}
		
		if(walze4scr.valw4p1 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw4p1());
			
		}
		
		if(walze4scr.valw4p2 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw4p2());
		
		}
		
		if(walze4scr.valw4p3 == 3){
			savedsouls += 1;
			StartCoroutine(Aniw4p3());
		
		}
		if(savedsouls > 0){
			AudioSource.PlayClipAtPoint(initscript.thankyousnd, new Vector3(250,0,220),initscript.volume);
			int addcredits = 0;
			addcredits = savedsouls * init.bet;
			init.credit += addcredits;
			init.score += addcredits;
			initscript.Guiscore.text = init.score.ToString();
			initscript.GuiCredit.text = init.credit.ToString();
			if(savedsouls > 1)initscript.GuiInfoline.text = "You saved  " + savedsouls.ToString() + " Souls!" + "\n You won  " + addcredits.ToString() + " Credits!";
			else initscript.GuiInfoline.text = "You saved  " + savedsouls.ToString() + " Soul!" + "\n You won  " + addcredits.ToString() + " Credits!";
			PlayerPrefs.SetInt("credit",init.credit);
			PlayerPrefs.SetInt("score",init.score);
			PlayerPrefs.Save();
			yield return new WaitForSeconds(1.1f);
			scatter.StartCoroutine(scatter.checkscatter());
			
			
		}else{
			
			scatter.StartCoroutine(scatter.checkscatter());
			
			}
		
	}
		
	
	
		
	}
