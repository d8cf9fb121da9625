/*
 * Hides the game's purchase and gift controls at once, then fades out the slot screen's interface
 * over time and hands control to the buy screen. Giftto1 is a coroutine: everything before the
 * loop runs in one step, zeroing alpha on buttons, labels and info objects reached through
 * contrscr and this class, swapping the gift background's material, and stopping bubble emitters
 * chosen by initscript.currentscene. The loop then lowers alpha on dozens of initscript objects by
 * 0.05 per pass, and takes in more rows and the reels as the scene number rises. When
 * GuiInfoline's alpha drops below zero it starts buycome2, moves movedummy, starts buygo and ends.
 */
using UnityEngine;
using System.Collections;

public partial class gifttimer : MonoBehaviour {

//--GIFTTO1
public IEnumerator  Giftto1 (){
// This is set before the first yield, so the flag already reads 1 when the StartCoroutine call
// that launched this coroutine returns. Nothing in this method sets it back.
init.helpaktiv  =  1;

// Color is a struct, so material.color hands back a copy. The alpha can't be changed in place, and
// each object goes through the same three steps: copy, edit, assign back. The int 0 converts to 0f
// when stored in the float alpha channel, and the red, green and blue channels keep their values.
int alpha1  =  0;
// In Unity, reading renderer.material gives this renderer its own material instance. The change
// therefore affects only this object, not others that share the same material asset.
Color shalt1  =  contrscr.buy1000.renderer.material.color;
	shalt1.a  =  alpha1;
	contrscr.buy1000.renderer.material.color  =  shalt1;
 
// The same zeroing repeats for each purchase tier on contrscr. Each tier uses its own pair of
// locals, so no block depends on another and their order does not matter.
int alpha2  =  0;
Color shalt2  =  contrscr.buy2500.renderer.material.color;
	shalt2.a  =  alpha2;
	contrscr.buy2500.renderer.material.color  =  shalt2;

	
int alpha3  =  0;
Color shalt3  =  contrscr.buy10000.renderer.material.color;
	shalt3.a  =  alpha3;
	contrscr.buy10000.renderer.material.color  =  shalt3;	
	


int alpha4  =  0;
Color shalt4  =  contrscr.buy50000.renderer.material.color;
	shalt4.a  =  alpha4;
	contrscr.buy50000.renderer.material.color  =  shalt4;


int alpha5  =  0;
Color shalt5  =  contrscr.buy100000.renderer.material.color;
	shalt5.a  =  alpha5;
	contrscr.buy100000.renderer.material.color  =  shalt5;
	
	

// The gift button on contrscr is hidden along with the purchase tiers, so none of the contrscr
// buttons handled here stay visible after this step.
int alpha10  =  0;
Color shalt10  =  contrscr.buttgift.renderer.material.color;
	shalt10.a  =  alpha10;
	contrscr.buttgift.renderer.material.color  =  shalt10;
	


//--SET BUGGY TEXTURE'S ALPHA TO '0' SO THEY CANNOT BE CLICKED



	int alpha11  =  0;
	// The labels from here on belong to this class, not to contrscr. They drop straight to zero
	// instead of fading, unlike the initscript objects in the loop below.
	Color shalt11  =  buy1000txt.renderer.material.color;
		shalt11.a  =  alpha11;
		buy1000txt.renderer.material.color  =  shalt11;
	

	int alpha12  =  0;
	Color shalt12  =  buy2500txt.renderer.material.color;
		shalt12.a  =  alpha12;
		buy2500txt.renderer.material.color  =  shalt12;

		
	int alpha13  =  0;
	Color shalt13  =  buy10000txt.renderer.material.color;
		shalt13.a  =  alpha13;
		buy10000txt.renderer.material.color  =  shalt13;	
		


	int alpha14  =  0;
	Color shalt14  =  buy50000txt.renderer.material.color;
		shalt14.a  =  alpha14;
		buy50000txt.renderer.material.color  =  shalt14;


	int alpha15  =  0;
	Color shalt15  =  buy100000txt.renderer.material.color;
		shalt15.a  =  alpha15;
		buy100000txt.renderer.material.color  =  shalt15;


	//--SET BUGGY TEXTURE'S ALPHA TO '0' SO THEY CANNOT BE CLICKED
		
	

	int alpha16  =  0;
	// The info objects for the same five tiers are hidden at once in the same way. If any of them
	// has no renderer, this throws and ends the coroutine, leaving the earlier objects already
	// hidden.
	Color shalt16  =  buy1000info.renderer.material.color;
		shalt16.a  =  alpha16;
		buy1000info.renderer.material.color  =  shalt16;
		

	int alpha17  =  0;
	Color shalt17  =  buy2500info.renderer.material.color;
		shalt17.a  =  alpha17;
		buy2500info.renderer.material.color  =  shalt17;

		
	int alpha18  =  0;
	Color shalt18  =  buy10000info.renderer.material.color;
		shalt18.a  =  alpha18;
		buy10000info.renderer.material.color  =  shalt18;	
		

	int alpha19  =  0;
	Color shalt19  =  buy50000info.renderer.material.color;
		shalt19.a  =  alpha19;
		buy50000info.renderer.material.color  =  shalt19;


	int alpha20  =  0;
	Color shalt20  =  buy100000info.renderer.material.color;
		shalt20.a  =  alpha20;
		buy100000info.renderer.material.color  =  shalt20;


	//--SET BUGGY TEXTURE'S ALPHA TO '0' SO THEY CANNOT BE CLICKED




int alpha21  =  0;
// The back button and its caption are hidden together, so neither is left showing without the
// other.
Color shalt21  =  buttback.renderer.material.color;
	shalt21.a  =  alpha21;
	buttback.renderer.material.color  =  shalt21;
	
int alpha22  =  0;
Color shalt22  =  buttbacktxt.renderer.material.color;
	shalt22.a  =  alpha22;
	buttbacktxt.renderer.material.color  =  shalt22;


//--SET BUGGY TEXTURE'S ALPHA TO '0' SO THEY CANNOT BE CLICKED
	
//--HIDE BG GIFT
bggift.renderer.material  =  bggiftinvisible;

	
// bggift, just above, has its whole material replaced by bggiftinvisible. These objects keep their
// material and only have alpha cleared, so their color and texture stay as they were.
int alpha23  =  0;
Color shalt23  =  guitimegift.renderer.material.color;
	shalt23.a  =  alpha23;
	guitimegift.renderer.material.color  =  shalt23;


	// The timer and waiting labels go transparent at once here, and nothing in the loop below
	// touches them again.
	int alpha24  =  0;
Color shalt24  =  guiwaitget.renderer.material.color;
	shalt24.a  =  alpha24;
	guiwaitget.renderer.material.color  =  shalt24;


// buttgiftbutt, buy and the @or object are cleared the same way as the other controls. Each read
// of renderer.material comes before its write, so the remaining color channels keep their values.
int alpha25  =  0;
Color shalt25  =  buttgiftbutt.renderer.material.color;
	shalt25.a  =  alpha25;
	buttgiftbutt.renderer.material.color  =  shalt25;

	int alpha26  =  0;
Color shalt26  =  buy.renderer.material.color;
	shalt26.a  =  alpha26;
	buy.renderer.material.color  =  shalt26;

		int alpha27  =  0;
// The @ prefix lets a member named or be used as an identifier, since or is a contextual keyword
// in newer C# pattern syntax.
Color shalt27  =  @or.renderer.material.color;
	shalt27.a  =  alpha27;
	@or.renderer.material.color  =  shalt27;

int alpha28  =  0;
Color shalt28  =  gotd.renderer.material.color;
	shalt28.a  =  alpha28;
	gotd.renderer.material.color  =  shalt28;





		// freecredits is the last object zeroed before the scene checks. Like every block above,
		// it reads and writes only its own renderer.
		int alpha31  =  0;
Color shalt31  =  freecredits.renderer.material.color;
	shalt31.a  =  alpha31;
	freecredits.renderer.material.color  =  shalt31;


// Which bubble emitters stop depends on the scene: scene 1 stops two, scene 2 stops three, and
// scenes 3, 4 and 5 stop four each. Any other value, such as 6, matches none of these tests and
// leaves every bubble emitter running.
if (initscript.currentscene == 1) {
  // Setting emit to false on a legacy particle emitter stops new particles from spawning.
  // Particles already alive finish their lifetime rather than vanish.
  bubble1.particleEmitter.emit = false;
  bubble2.particleEmitter.emit = false;
}

if (initscript.currentscene == 2) {
  bubble1.particleEmitter.emit = false;
  bubble2.particleEmitter.emit = false;
  bubble3.particleEmitter.emit = false;
}

if (initscript.currentscene == 3) {
  bubble1.particleEmitter.emit = false;
  bubble2.particleEmitter.emit = false;
  bubble3.particleEmitter.emit = false;
  bubble4.particleEmitter.emit = false;
}

// Scenes 3 through 5 run identical bodies. The tests are separate ifs, but currentscene holds one
// value, so at most one of them runs per call.
if (initscript.currentscene == 4) {
  bubble1.particleEmitter.emit = false;
  bubble2.particleEmitter.emit = false;
  bubble3.particleEmitter.emit = false;
  bubble4.particleEmitter.emit = false;
}

if (initscript.currentscene == 5) {
  bubble1.particleEmitter.emit = false;
  bubble2.particleEmitter.emit = false;
  bubble3.particleEmitter.emit = false;
  bubble4.particleEmitter.emit = false;
}


 // Each pass lowers alpha once, then either finishes or waits 0.04 s. The only exit is the
 // GuiInfoline test at the bottom. That alpha drops on every pass, so the loop always ends, and
 // the number of passes depends only on GuiInfoline's starting alpha.
 while(true) {
//--FADE OUT
  float nfo  =  initscript.buttbuy.renderer.material.color.a  -  0.05f;
	// The value is not clamped, so an object that reaches zero before the exit test fires keeps
	// going negative, and the Color stores the negative alpha as is.
	float salt1a  =  nfo;
	Color salt1  =  initscript.buttbuy.renderer.material.color;
	salt1.a  =  salt1a;
	initscript.buttbuy.renderer.material.color  =  salt1;
      
// The two buy captions fade in step with the buy button above them, so they stay at matching alpha
// if they started equal.
nfo  =  initscript.buy1txt.renderer.material.color.a  -  0.05f;
	float salt2a  =  nfo;
	Color salt2  =  initscript.buy1txt.renderer.material.color;
	salt2.a  =  salt2a;
	initscript.buy1txt.renderer.material.color  =  salt2;
		
nfo  =  initscript.buy2txt.renderer.material.color.a  -  0.05f;
	float salt3a  =  nfo;
	Color salt3  =  initscript.buy2txt.renderer.material.color;
	salt3.a  =  salt3a;
	initscript.buy2txt.renderer.material.color  =  salt3;
		
nfo  =  initscript.payindikator.renderer.material.color.a  -  0.05f;
	float salt5a  =  nfo;
	Color salt5  =  initscript.payindikator.renderer.material.color;
	salt5.a  =  salt5a;
	initscript.payindikator.renderer.material.color  =  salt5;
		
nfo  =  initscript.buttpaytab.renderer.material.color.a  -  0.05f;
	float salt6a  =  nfo;
	Color salt6  =  initscript.buttpaytab.renderer.material.color;
	salt6.a  =  salt6a;
	initscript.buttpaytab.renderer.material.color  =  salt6;
		

// The captions for the spin, line and bet controls fade at the same 0.05 rate. Their buttons come
// later in the pass, but both changes land in the same frame, so no gap between them is visible.
nfo  =  initscript.Guispintxt.renderer.material.color.a  -  0.05f;
	float salt7a  =  nfo;
	Color salt7  =  initscript.Guispintxt.renderer.material.color;
	salt7.a  =  salt7a;
	initscript.Guispintxt.renderer.material.color  =  salt7;
		
nfo  =  initscript.Guilineplustxt.renderer.material.color.a  -  0.05f;
	float salt8a  =  nfo;
	Color salt8  =  initscript.Guilineplustxt.renderer.material.color;
	salt8.a  =  salt8a;
	initscript.Guilineplustxt.renderer.material.color  =  salt8;
		
nfo  =  initscript.Guilineminustxt.renderer.material.color.a  -  0.05f;
	float salt9a  =  nfo;
	Color salt9  =  initscript.Guilineminustxt.renderer.material.color;
	salt9.a  =  salt9a;
	initscript.Guilineminustxt.renderer.material.color  =  salt9;
		
nfo  =  initscript.Guibetplustxt.renderer.material.color.a  -  0.05f;
	float salt10a  =  nfo;
	Color salt10  =  initscript.Guibetplustxt.renderer.material.color;
	salt10.a  =  salt10a;
	initscript.Guibetplustxt.renderer.material.color  =  salt10;
		
nfo  =  initscript.Guibetminustxt.renderer.material.color.a  -  0.05f;
	float salt11a  =  nfo;
	Color salt11  =  initscript.Guibetminustxt.renderer.material.color;
	salt11.a  =  salt11a;
	initscript.Guibetminustxt.renderer.material.color  =  salt11;
		
// The pay-side labels and the help caption follow the same per-object step, each based on its own
// current alpha.
nfo  =  initscript.paysides1txt.renderer.material.color.a  -  0.05f;
	float salt12a  =  nfo;
	Color salt12  =  initscript.paysides1txt.renderer.material.color;
	salt12.a  =  salt12a;
	initscript.paysides1txt.renderer.material.color  =  salt12;
		
nfo  =  initscript.paysides2txt.renderer.material.color.a  -  0.05f;
	float salt13a  =  nfo;
	Color salt13  =  initscript.paysides2txt.renderer.material.color;
	salt13.a  =  salt13a;
	initscript.paysides2txt.renderer.material.color  =  salt13;

nfo  =  initscript.butthelptxt.renderer.material.color.a  -  0.05f;
	float salt14a  =  nfo;
	Color salt14  =  initscript.butthelptxt.renderer.material.color;
	salt14.a  =  salt14a;
	initscript.butthelptxt.renderer.material.color  =  salt14;
		
// Score, level, next level, jackpot, credit and last win are faded as value and heading pairs, so
// each pair keeps matching alpha as long as both started equal.
nfo  =  initscript.scoreval.renderer.material.color.a  -  0.05f;
	float salt15a  =  nfo;
	Color salt15  =  initscript.scoreval.renderer.material.color;
	salt15.a  =  salt15a;
	initscript.scoreval.renderer.material.color  =  salt15;
		
nfo  =  initscript.scorehead.renderer.material.color.a  -  0.05f;
	float salt16a  =  nfo;
	Color salt16  =  initscript.scorehead.renderer.material.color;
	salt16.a  =  salt16a;
	initscript.scorehead.renderer.material.color  =  salt16;
		
nfo  =  initscript.levelval.renderer.material.color.a  -  0.05f;
	float salt17a  =  nfo;
	Color salt17  =  initscript.levelval.renderer.material.color;
	salt17.a  =  salt17a;
	initscript.levelval.renderer.material.color  =  salt17;
		
nfo  =  initscript.levelhead.renderer.material.color.a  -  0.05f;
	float salt18a  =  nfo;
	Color salt18  =  initscript.levelhead.renderer.material.color;
	salt18.a  =  salt18a;
	initscript.levelhead.renderer.material.color  =  salt18;
		
nfo  =  initscript.nextlevelval.renderer.material.color.a  -  0.05f;
	float salt19a  =  nfo;
	Color salt19  =  initscript.nextlevelval.renderer.material.color;
	salt19.a  =  salt19a;
	initscript.nextlevelval.renderer.material.color  =  salt19;
		
nfo  =  initscript.nextlevelhead.renderer.material.color.a  -  0.05f;
	float salt20a  =  nfo;
	Color salt20  =  initscript.nextlevelhead.renderer.material.color;
	salt20.a  =  salt20a;
	initscript.nextlevelhead.renderer.material.color  =  salt20;
		
nfo  =  initscript.jackpotval.renderer.material.color.a  -  0.05f;
	float salt21a  =  nfo;
	Color salt21  =  initscript.jackpotval.renderer.material.color;
	salt21.a  =  salt21a;
	initscript.jackpotval.renderer.material.color  =  salt21;
		
nfo  =  initscript.jackpothead.renderer.material.color.a  -  0.05f;
	float salt22a  =  nfo;
	Color salt22  =  initscript.jackpothead.renderer.material.color;
	salt22.a  =  salt22a;
	initscript.jackpothead.renderer.material.color  =  salt22;
		
nfo  =  initscript.Guicreditval.renderer.material.color.a  -  0.05f;
	float salt23a  =  nfo;
	Color salt23  =  initscript.Guicreditval.renderer.material.color;
	salt23.a  =  salt23a;
	initscript.Guicreditval.renderer.material.color  =  salt23;
		
nfo  =  initscript.Guicredithead.renderer.material.color.a  -  0.05f;
	float salt24a  =  nfo;
	Color salt24  =  initscript.Guicredithead.renderer.material.color;
	salt24.a  =  salt24a;
	initscript.Guicredithead.renderer.material.color  =  salt24;
		
nfo  =  initscript.Guilastwinval.renderer.material.color.a  -  0.05f;
	float salt25a  =  nfo;
	Color salt25  =  initscript.Guilastwinval.renderer.material.color;
	salt25.a  =  salt25a;
	initscript.Guilastwinval.renderer.material.color  =  salt25;
		
nfo  =  initscript.Guilastwinhead.renderer.material.color.a  -  0.05f;
	float salt26a  =  nfo;
	Color salt26  =  initscript.Guilastwinhead.renderer.material.color;
	salt26.a  =  salt26a;
	initscript.Guilastwinhead.renderer.material.color  =  salt26;

// The exit test watches GuiInfoline, so its starting alpha sets how long the whole fade lasts.
// Starting at 1.0, it falls below zero after 20 or 21 passes, because repeated 0.05 steps in float
// arithmetic may land just above or just below zero. That is about 0.84 s of waiting plus frame
// time. If its alpha is already below zero, the first pass ends the loop.
nfo  =  initscript.GuiInfoline.renderer.material.color.a  -  0.05f;
	float salt27a  =  nfo;
	Color salt27  =  initscript.GuiInfoline.renderer.material.color;
	salt27.a  =  salt27a;
	initscript.GuiInfoline.renderer.material.color  =  salt27;

// The button bodies for line, bet, spin and help fade later in the same pass as their captions.
nfo  =  initscript.buttlineplus.renderer.material.color.a  -  0.05f;
	float salt28a  =  nfo;
	Color salt28  =  initscript.buttlineplus.renderer.material.color;
	salt28.a  =  salt28a;
	initscript.buttlineplus.renderer.material.color  =  salt28;
		
nfo  =  initscript.buttlineminus.renderer.material.color.a  -  0.05f;
	float salt29a  =  nfo;
	Color salt29  =  initscript.buttlineminus.renderer.material.color;
	salt29.a  =  salt29a;
	initscript.buttlineminus.renderer.material.color  =  salt29;
		
nfo  =  initscript.Guilinehead.renderer.material.color.a  -  0.05f;
	float salt30a  =  nfo;
	Color salt30  =  initscript.Guilinehead.renderer.material.color;
	salt30.a  =  salt30a;
	initscript.Guilinehead.renderer.material.color  =  salt30;
		
nfo  =  initscript.Guilineval.renderer.material.color.a  -  0.05f;
	float salt31a  =  nfo;
	Color salt31  =  initscript.Guilineval.renderer.material.color;
	salt31.a  =  salt31a;
	initscript.Guilineval.renderer.material.color  =  salt31;
		
nfo  =  initscript.buttbetplus.renderer.material.color.a  -  0.05f;
	float salt32a  =  nfo;
	Color salt32  =  initscript.buttbetplus.renderer.material.color;
	salt32.a  =  salt32a;
	initscript.buttbetplus.renderer.material.color  =  salt32;
		
nfo  =  initscript.buttbetminus.renderer.material.color.a  -  0.05f;
	float salt33a  =  nfo;
	Color salt33  =  initscript.buttbetminus.renderer.material.color;
	salt33.a  =  salt33a;
	initscript.buttbetminus.renderer.material.color  =  salt33;
		
nfo  =  initscript.Guibethead.renderer.material.color.a  -  0.05f;
	float salt34a  =  nfo;
	Color salt34  =  initscript.Guibethead.renderer.material.color;
	salt34.a  =  salt34a;
	initscript.Guibethead.renderer.material.color  =  salt34;
		
nfo  =  initscript.Guibetval.renderer.material.color.a  -  0.05f;
	float salt35a  =  nfo;
	Color salt35  =  initscript.Guibetval.renderer.material.color;
	salt35.a  =  salt35a;
	initscript.Guibetval.renderer.material.color  =  salt35;
		
nfo  =  initscript.buttspin.renderer.material.color.a  -  0.05f;
	float salt36a  =  nfo;
	Color salt36  =  initscript.buttspin.renderer.material.color;
	salt36.a  =  salt36a;
	initscript.buttspin.renderer.material.color  =  salt36;
		
nfo  =  initscript.butthelp.renderer.material.color.a  -  0.05f;
	float salt37a  =  nfo;
	Color salt37  =  initscript.butthelp.renderer.material.color;
	salt37.a  =  salt37a;
	initscript.butthelp.renderer.material.color  =  salt37;
		



// The w rows are faded six objects at a time. Rows 1 to 3 always run, while rows 4 and 5 below
// depend on the scene number. Each block declares its own Color local, so the blocks share no
// state apart from nfo.
nfo  =  initscript.w1p1.renderer.material.color.a  -  0.05f;
	Color saltw1p1;
	float saltw1p1a  =  nfo;
	saltw1p1  =  initscript.w1p1.renderer.material.color;
	saltw1p1.a  =  saltw1p1a;
	initscript.w1p1.renderer.material.color  =  saltw1p1;
		




		
nfo  =  initscript.w1p2.renderer.material.color.a  -  0.05f;
	Color saltw1p2;
	float saltw1p2a  =  nfo;
	saltw1p2  =  initscript.w1p2.renderer.material.color;
	saltw1p2.a  =  saltw1p2a;
	initscript.w1p2.renderer.material.color  =  saltw1p2;
		
nfo  =  initscript.w1p3.renderer.material.color.a  -  0.05f;
	Color saltw1p3;
	float saltw1p3a  =  nfo;
	saltw1p3  =  initscript.w1p3.renderer.material.color;
	saltw1p3.a  =  saltw1p3a;
	initscript.w1p3.renderer.material.color  =  saltw1p3;
		
nfo  =  initscript.w1p4.renderer.material.color.a  -  0.05f;
	Color saltw1p4;
	float saltw1p4a  =  nfo;
	saltw1p4  =  initscript.w1p4.renderer.material.color;
	saltw1p4.a  =  saltw1p4a;
	initscript.w1p4.renderer.material.color  =  saltw1p4;
		
nfo  =  initscript.w1p5.renderer.material.color.a  -  0.05f;
	Color saltw1p5;
	float saltw1p5a  =  nfo;
	saltw1p5  =  initscript.w1p5.renderer.material.color;
	saltw1p5.a  =  saltw1p5a;
	initscript.w1p5.renderer.material.color  =  saltw1p5;
		
nfo  =  initscript.w1p6.renderer.material.color.a  -  0.05f;
	Color saltw1p6;
	float saltw1p6a  =  nfo;
	saltw1p6  =  initscript.w1p6.renderer.material.color;
	saltw1p6.a  =  saltw1p6a;
	initscript.w1p6.renderer.material.color  =  saltw1p6;
		
nfo  =  initscript.w2p1.renderer.material.color.a  -  0.05f;
	Color saltw2p1;
	float saltw2p1a  =  nfo;
	saltw2p1  =  initscript.w2p1.renderer.material.color;
	saltw2p1.a  =  saltw2p1a;
	initscript.w2p1.renderer.material.color  =  saltw2p1;
		
nfo  =  initscript.w2p2.renderer.material.color.a  -  0.05f;
	Color saltw2p2;
	float saltw2p2a  =  nfo;
	saltw2p2  =  initscript.w2p2.renderer.material.color;
	saltw2p2.a  =  saltw2p2a;
	initscript.w2p2.renderer.material.color  =  saltw2p2;
		
nfo  =  initscript.w2p3.renderer.material.color.a  -  0.05f;
	Color saltw2p3;
	float saltw2p3a  =  nfo;
	saltw2p3  =  initscript.w2p3.renderer.material.color;
	saltw2p3.a  =  saltw2p3a;
	initscript.w2p3.renderer.material.color  =  saltw2p3;
		
nfo  =  initscript.w2p4.renderer.material.color.a  -  0.05f;
	Color saltw2p4;
	float saltw2p4a  =  nfo;
	saltw2p4  =  initscript.w2p4.renderer.material.color;
	saltw2p4.a  =  saltw2p4a;
	initscript.w2p4.renderer.material.color  =  saltw2p4;
		
nfo  =  initscript.w2p5.renderer.material.color.a  -  0.05f;
	Color saltw2p5;
	float saltw2p5a  =  nfo;
	saltw2p5  =  initscript.w2p5.renderer.material.color;
	saltw2p5.a  =  saltw2p5a;
	initscript.w2p5.renderer.material.color  =  saltw2p5;
		
nfo  =  initscript.w2p6.renderer.material.color.a  -  0.05f;
	Color saltw2p6;
	float saltw2p6a  =  nfo;
	saltw2p6  =  initscript.w2p6.renderer.material.color;
	saltw2p6.a  =  saltw2p6a;
	initscript.w2p6.renderer.material.color  =  saltw2p6;
		
nfo  =  initscript.w3p1.renderer.material.color.a  -  0.05f;
	Color saltw3p1;
	float saltw3p1a  =  nfo;
	saltw3p1  =  initscript.w3p1.renderer.material.color;
	saltw3p1.a  =  saltw3p1a;
	initscript.w3p1.renderer.material.color  =  saltw3p1;
		
nfo  =  initscript.w3p2.renderer.material.color.a  -  0.05f;
	Color saltw3p2;
	float saltw3p2a  =  nfo;
	saltw3p2  =  initscript.w3p2.renderer.material.color;
	saltw3p2.a  =  saltw3p2a;
	initscript.w3p2.renderer.material.color  =  saltw3p2;
		
nfo  =  initscript.w3p3.renderer.material.color.a  -  0.05f;
	Color saltw3p3;
	float saltw3p3a  =  nfo;
	saltw3p3  =  initscript.w3p3.renderer.material.color;
	saltw3p3.a  =  saltw3p3a;
	initscript.w3p3.renderer.material.color  =  saltw3p3;
		
nfo  =  initscript.w3p4.renderer.material.color.a  -  0.05f;
	Color saltw3p4;
	float saltw3p4a  =  nfo;
	saltw3p4  =  initscript.w3p4.renderer.material.color;
	saltw3p4.a  =  saltw3p4a;
	initscript.w3p4.renderer.material.color  =  saltw3p4;
		
nfo  =  initscript.w3p5.renderer.material.color.a  -  0.05f;
	Color saltw3p5;
	float saltw3p5a  =  nfo;
	saltw3p5  =  initscript.w3p5.renderer.material.color;
	saltw3p5.a  =  saltw3p5a;
	initscript.w3p5.renderer.material.color  =  saltw3p5;
		
nfo  =  initscript.w3p6.renderer.material.color.a  -  0.05f;
	Color saltw3p6;
	float saltw3p6a  =  nfo;
	saltw3p6  =  initscript.w3p6.renderer.material.color;
	saltw3p6.a  =  saltw3p6a;
	initscript.w3p6.renderer.material.color  =  saltw3p6;
		
// Row 4 is faded only for scenes above 1. In scene 1 these six objects are neither read nor
// written, so they are never touched there.
if (initscript.currentscene > 1) {
nfo  =  initscript.w4p1.renderer.material.color.a  -  0.05f;
	Color saltw4p1;
	float saltw4p1a  =  nfo;
	saltw4p1  =  initscript.w4p1.renderer.material.color;
	saltw4p1.a  =  saltw4p1a;
	initscript.w4p1.renderer.material.color  =  saltw4p1;
		
nfo  =  initscript.w4p2.renderer.material.color.a  -  0.05f;
	Color saltw4p2;
	float saltw4p2a  =  nfo;
	saltw4p2  =  initscript.w4p2.renderer.material.color;
	saltw4p2.a  =  saltw4p2a;
	initscript.w4p2.renderer.material.color  =  saltw4p2;
		
nfo  =  initscript.w4p3.renderer.material.color.a  -  0.05f;
	Color saltw4p3;
	float saltw4p3a  =  nfo;
	saltw4p3  =  initscript.w4p3.renderer.material.color;
	saltw4p3.a  =  saltw4p3a;
	initscript.w4p3.renderer.material.color  =  saltw4p3;
		
nfo  =  initscript.w4p4.renderer.material.color.a  -  0.05f;
	Color saltw4p4;
	float saltw4p4a  =  nfo;
	saltw4p4  =  initscript.w4p4.renderer.material.color;
	saltw4p4.a  =  saltw4p4a;
	initscript.w4p4.renderer.material.color  =  saltw4p4;
		
nfo  =  initscript.w4p5.renderer.material.color.a  -  0.05f;
	Color saltw4p5;
	float saltw4p5a  =  nfo;
	saltw4p5  =  initscript.w4p5.renderer.material.color;
	saltw4p5.a  =  saltw4p5a;
	initscript.w4p5.renderer.material.color  =  saltw4p5;
		
nfo  =  initscript.w4p6.renderer.material.color.a  -  0.05f;
	Color saltw4p6;
	float saltw4p6a  =  nfo;
	saltw4p6  =  initscript.w4p6.renderer.material.color;
	saltw4p6.a  =  saltw4p6a;
	initscript.w4p6.renderer.material.color  =  saltw4p6;
     }
		
// Row 5 needs currentscene above 2, the same threshold as wl16 to wl25 below. Scene 2 fades row 4
// but not row 5.
if (initscript.currentscene > 2) {
nfo  =  initscript.w5p1.renderer.material.color.a  -  0.05f;
	Color saltw5p1;
	float saltw5p1a  =  nfo;
	saltw5p1  =  initscript.w5p1.renderer.material.color;
	saltw5p1.a  =  saltw5p1a;
	initscript.w5p1.renderer.material.color  =  saltw5p1;
		
nfo  =  initscript.w5p2.renderer.material.color.a  -  0.05f;
	Color saltw5p2;
	float saltw5p2a  =  nfo;
	saltw5p2  =  initscript.w5p2.renderer.material.color;
	saltw5p2.a  =  saltw5p2a;
	initscript.w5p2.renderer.material.color  =  saltw5p2;
		
nfo  =  initscript.w5p3.renderer.material.color.a  -  0.05f;
	Color saltw5p3;
	float saltw5p3a  =  nfo;
	saltw5p3  =  initscript.w5p3.renderer.material.color;
	saltw5p3.a  =  saltw5p3a;
	initscript.w5p3.renderer.material.color  =  saltw5p3;
		
nfo  =  initscript.w5p4.renderer.material.color.a  -  0.05f;
	Color saltw5p4;
	float saltw5p4a  =  nfo;
	saltw5p4  =  initscript.w5p4.renderer.material.color;
	saltw5p4.a  =  saltw5p4a;
	initscript.w5p4.renderer.material.color  =  saltw5p4;
		
nfo  =  initscript.w5p5.renderer.material.color.a  -  0.05f;
	Color saltw5p5;
	float saltw5p5a  =  nfo;
	saltw5p5  =  initscript.w5p5.renderer.material.color;
	saltw5p5.a  =  saltw5p5a;
	initscript.w5p5.renderer.material.color  =  saltw5p5;
		
nfo  =  initscript.w5p6.renderer.material.color.a  -  0.05f;
	Color saltw5p6;
	float saltw5p6a  =  nfo;
	saltw5p6  =  initscript.w5p6.renderer.material.color;
	saltw5p6.a  =  saltw5p6a;
	initscript.w5p6.renderer.material.color  =  saltw5p6;
     }


// wl01 to wl15 fade whatever currentscene holds, so these fifteen objects are accessed in every
// scene that runs this coroutine.
nfo  =  initscript.wl01.renderer.material.color.a  -  0.05f;
	Color saltw7p1;
	float saltw7p1a  =  nfo;
	saltw7p1  =  initscript.wl01.renderer.material.color;
	saltw7p1.a  =  saltw7p1a;
	initscript.wl01.renderer.material.color  =  saltw7p1;
		
nfo  =  initscript.wl02.renderer.material.color.a  -  0.05f;
	Color saltw7p2;
	float saltw7p2a  =  nfo;
	saltw7p2  =  initscript.wl02.renderer.material.color;
	saltw7p2.a  =  saltw7p2a;
	initscript.wl02.renderer.material.color  =  saltw7p2;
		
nfo  =  initscript.wl03.renderer.material.color.a  -  0.05f;
	Color saltw7p3;
	float saltw7p3a  =  nfo;
	saltw7p3  =  initscript.wl03.renderer.material.color;
	saltw7p3.a  =  saltw7p3a;
	initscript.wl03.renderer.material.color  =  saltw7p3;
		
nfo  =  initscript.wl04.renderer.material.color.a  -  0.05f;
	Color saltw7p4;
	float saltw7p4a  =  nfo;
	saltw7p4  =  initscript.wl04.renderer.material.color;
	saltw7p4.a  =  saltw7p4a;
	initscript.wl04.renderer.material.color  =  saltw7p4;
		
nfo  =  initscript.wl05.renderer.material.color.a  -  0.05f;
	Color saltw7p5;
	float saltw7p5a  =  nfo;
	saltw7p5  =  initscript.wl05.renderer.material.color;
	saltw7p5.a  =  saltw7p5a;
	initscript.wl05.renderer.material.color  =  saltw7p5;
		
nfo  =  initscript.wl06.renderer.material.color.a  -  0.05f;
	Color saltw7p6;
	float saltw7p6a  =  nfo;
	saltw7p6  =  initscript.wl06.renderer.material.color;
	saltw7p6.a  =  saltw7p6a;
	initscript.wl06.renderer.material.color  =  saltw7p6;
		
nfo  =  initscript.wl07.renderer.material.color.a  -  0.05f;
	Color saltw7p7;
	float saltw7p7a  =  nfo;
	saltw7p7  =  initscript.wl07.renderer.material.color;
	saltw7p7.a  =  saltw7p7a;
	initscript.wl07.renderer.material.color  =  saltw7p7;
		
nfo  =  initscript.wl08.renderer.material.color.a  -  0.05f;
	Color saltw7p8;
	float saltw7p8a  =  nfo;
	saltw7p8  =  initscript.wl08.renderer.material.color;
	saltw7p8.a  =  saltw7p8a;
	initscript.wl08.renderer.material.color  =  saltw7p8;
		
nfo  =  initscript.wl09.renderer.material.color.a  -  0.05f;
	Color saltw7p9;
	float saltw7p9a  =  nfo;
	saltw7p9  =  initscript.wl09.renderer.material.color;
	saltw7p9.a  =  saltw7p9a;
	initscript.wl09.renderer.material.color  =  saltw7p9;
		
nfo  =  initscript.wl10.renderer.material.color.a  -  0.05f;
	Color saltw7p10;
	float saltw7p10a  =  nfo;
	saltw7p10  =  initscript.wl10.renderer.material.color;
	saltw7p10.a  =  saltw7p10a;
	initscript.wl10.renderer.material.color  =  saltw7p10;
		
nfo  =  initscript.wl11.renderer.material.color.a  -  0.05f;
	Color saltw7p11;
	float saltw7p11a  =  nfo;
	saltw7p11  =  initscript.wl11.renderer.material.color;
	saltw7p11.a  =  saltw7p11a;
	initscript.wl11.renderer.material.color  =  saltw7p11;
		
nfo  =  initscript.wl12.renderer.material.color.a  -  0.05f;
	Color saltw7p12;
	float saltw7p12a  =  nfo;
	saltw7p12  =  initscript.wl12.renderer.material.color;
	saltw7p12.a  =  saltw7p12a;
	initscript.wl12.renderer.material.color  =  saltw7p12;
		
nfo  =  initscript.wl13.renderer.material.color.a  -  0.05f;
	Color saltw7p13;
	float saltw7p13a  =  nfo;
	saltw7p13  =  initscript.wl13.renderer.material.color;
	saltw7p13.a  =  saltw7p13a;
	initscript.wl13.renderer.material.color  =  saltw7p13;
		
nfo  =  initscript.wl14.renderer.material.color.a  -  0.05f;
	Color saltw7p14;
	float saltw7p14a  =  nfo;
	saltw7p14  =  initscript.wl14.renderer.material.color;
	saltw7p14.a  =  saltw7p14a;
	initscript.wl14.renderer.material.color  =  saltw7p14;
		
nfo  =  initscript.wl15.renderer.material.color.a  -  0.05f;
	Color saltw7p15;
	float saltw7p15a  =  nfo;
	saltw7p15  =  initscript.wl15.renderer.material.color;
	saltw7p15.a  =  saltw7p15a;
	initscript.wl15.renderer.material.color  =  saltw7p15;

		

// Ten more wl objects are added for scenes above 2. That brings the wl objects faded here to 25 in
// those scenes and 15 otherwise.
if (initscript.currentscene > 2) {
nfo  =  initscript.wl16.renderer.material.color.a  -  0.05f;
	Color saltw7p16;
	float saltw7p16a  =  nfo;
	saltw7p16  =  initscript.wl16.renderer.material.color;
	saltw7p16.a  =  saltw7p16a;
	initscript.wl16.renderer.material.color  =  saltw7p16;
		
nfo  =  initscript.wl17.renderer.material.color.a  -  0.05f;
	Color saltw7p17;
	float saltw7p17a  =  nfo;
	saltw7p17  =  initscript.wl17.renderer.material.color;
	saltw7p17.a  =  saltw7p17a;
	initscript.wl17.renderer.material.color  =  saltw7p17;
		
nfo  =  initscript.wl18.renderer.material.color.a  -  0.05f;
	Color saltw7p18;
	float saltw7p18a  =  nfo;
	saltw7p18  =  initscript.wl18.renderer.material.color;
	saltw7p18.a  =  saltw7p18a;
	initscript.wl18.renderer.material.color  =  saltw7p18;

nfo  =  initscript.wl19.renderer.material.color.a  -  0.05f;
	Color saltw7p19;
	float saltw7p19a  =  nfo;
	saltw7p19  =  initscript.wl19.renderer.material.color;
	saltw7p19.a  =  saltw7p19a;
	initscript.wl19.renderer.material.color  =  saltw7p19;
		
nfo  =  initscript.wl20.renderer.material.color.a  -  0.05f;
	Color saltw7p20;
	float saltw7p20a  =  nfo;
	saltw7p20  =  initscript.wl20.renderer.material.color;
	saltw7p20.a  =  saltw7p20a;
	initscript.wl20.renderer.material.color  =  saltw7p20;
		
nfo  =  initscript.wl21.renderer.material.color.a  -  0.05f;
	Color saltw7p21;
	float saltw7p21a  =  nfo;
	saltw7p21  =  initscript.wl21.renderer.material.color;
	saltw7p21.a  =  saltw7p21a;
	initscript.wl21.renderer.material.color  =  saltw7p21;
		
nfo  =  initscript.wl22.renderer.material.color.a  -  0.05f;
	Color saltw7p22;
	float saltw7p22a  =  nfo;
	saltw7p22  =  initscript.wl22.renderer.material.color;
	saltw7p22.a  =  saltw7p22a;
	initscript.wl22.renderer.material.color  =  saltw7p22;
		
nfo  =  initscript.wl23.renderer.material.color.a  -  0.05f;
	Color saltw7p23;
	float saltw7p23a  =  nfo;
	saltw7p23  =  initscript.wl23.renderer.material.color;
	saltw7p23.a  =  saltw7p23a;
	initscript.wl23.renderer.material.color  =  saltw7p23;
		
nfo  =  initscript.wl24.renderer.material.color.a  -  0.05f;
	Color saltw7p24;
	float saltw7p24a  =  nfo;
	saltw7p24  =  initscript.wl24.renderer.material.color;
	saltw7p24.a  =  saltw7p24a;
	initscript.wl24.renderer.material.color  =  saltw7p24;
		
nfo  =  initscript.wl25.renderer.material.color.a  -  0.05f;
	Color saltw7p25;
	float saltw7p25a  =  nfo;
	saltw7p25  =  initscript.wl25.renderer.material.color;
	saltw7p25.a  =  saltw7p25a;
	initscript.wl25.renderer.material.color  =  saltw7p25;
	}
// Only scene 6 fades the slot foreground and the reels. Scene 6 also passes every bubble check
// above without a match, so no emitter is stopped there. Scenes 3 to 5 reach wl16 and row 5 but
// not this block.
if (initscript.currentscene == 6) {
nfo  =  initscript.slotfg.renderer.material.color.a  -  0.05f;
	Color saltw8p1;
	float saltw8p1a  =  nfo;
	saltw8p1  =  initscript.slotfg.renderer.material.color;
	saltw8p1.a  =  saltw8p1a;
	initscript.slotfg.renderer.material.color  =  saltw8p1;
		
// reel1 to reel5 are fields of this class, not of initscript like the other objects in the loop.
// They are used only when the scene is 6.
nfo  =  reel1.renderer.material.color.a  -  0.05f;
	Color saltw8p2;
	float saltw8p2a  =  nfo;
	saltw8p2  =  reel1.renderer.material.color;
	saltw8p2.a  =  saltw8p2a;
	reel1.renderer.material.color  =  saltw8p2;
		
nfo  =  reel2.renderer.material.color.a  -  0.05f;
	Color saltw8p3;
	float saltw8p3a  =  nfo;
	saltw8p3  =  reel2.renderer.material.color;
	saltw8p3.a  =  saltw8p3a;
	reel2.renderer.material.color  =  saltw8p3;
		
nfo  =  reel3.renderer.material.color.a  -  0.05f;
	Color saltw8p4;
	float saltw8p4a  =  nfo;
	saltw8p4  =  reel3.renderer.material.color;
	saltw8p4.a  =  saltw8p4a;
	reel3.renderer.material.color  =  saltw8p4;
		
nfo  =  reel4.renderer.material.color.a  -  0.05f;
	Color saltw8p5;
	float saltw8p5a  =  nfo;
	saltw8p5  =  reel4.renderer.material.color;
	saltw8p5.a  =  saltw8p5a;
	reel4.renderer.material.color  =  saltw8p5;
		
nfo  =  reel5.renderer.material.color.a  -  0.05f;
	Color saltw8p6;
	float saltw8p6a  =  nfo;
	saltw8p6  =  reel5.renderer.material.color;
	saltw8p6.a  =  saltw8p6a;
	reel5.renderer.material.color  =  saltw8p6;
	}


 // Only GuiInfoline is tested, and the test is strictly below zero, so an alpha that lands at
 // exactly 0 needs one more pass. When the test passes, the other objects have had the same number
 // of steps but may sit at different values.
 if (initscript.GuiInfoline.renderer.material.color.a <  0) {
  // StartCoroutine runs buycome2 up to its first yield right away, before movedummy is moved. That
  // first stretch of buycome2 still sees the old dummy position, while buygo, started after the
  // move, sees x at 2700.
  StartCoroutine(buycome2());
//--MOVE DUMMY

int scrlines2  =  2700;
// Only x is replaced. Vector3 is a struct, so transform.position is read, changed and written back
// as a whole, and y and z keep their current values.
Vector3 caoCoord0  =  movedummy.transform.position;
// The int 2700 converts implicitly to the float x coordinate.
caoCoord0.x = scrlines2;
movedummy.transform.position  =  caoCoord0;
  // Both coroutines started here run on this MonoBehaviour separately from Giftto1, so they keep
  // going after this method ends.
  StartCoroutine(buygo()); //shows the buy list, then gameoverbuttons reads its buttons

  // yield break ends Giftto1 at once. Nothing after the loop runs, and the alpha values stay
  // wherever this final pass left them.
  yield break;
  }
   
  else {
  // WaitForSeconds uses scaled time and resumes on the first frame after 0.04 s has passed, so
  // each 0.05 step takes at least that long. With a time scale of zero, the fade would stay on
  // this line.
  yield return new WaitForSeconds(0.04f);
  }
 }
}
//--END GIFTTO1
}
