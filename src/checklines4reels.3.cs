/*
 * Scores payline 1 right to left for symbol 0. A win needs symb4 and symb3 both 0, and extends to
 * symb2 and then symb1 while they match, adding 50 per step to init.newwin and colouring the
 * matched line segments. A positive total then calls winpres when aniline is 0.
 */
using UnityEngine;

public partial class checklines4reels : MonoBehaviour
{
	public virtual void checksymb0l1rtl()
	{
		blinkline = 0;
		sidepay = 2;
		// The total is reset first so that the winpres check at the end reflects only this call.
		init.newwin = 0;
		//symb0
		if (symb4val == 0 && symb3val == 0)
		{
			StartCoroutine(Anidefault());
			this.StartCoroutine(blinkwl01p1()) ;
			initscript.linecheck = 1;
			init.newwin += 50;
			symb4.renderer.material = initscript.symb0spriteMaterial;
			symb3.renderer.material = initscript.symb0spriteMaterial;
			StartCoroutine(Aniw4p2()) ;
			StartCoroutine(Aniw3p2()) ;
			l1p4.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			initscript.wline1 = 1;
			if (symb2val == 0)
			{
				symb2.renderer.material = initscript.symb0spriteMaterial;
				StartCoroutine(Aniw2p2()) ;
				l1p2.renderer.material = linecolMat;
				// Example: if symb4 through symb2 are 0, the total is 100; if all four are 0, it
				// is 150.
				init.newwin += 50;
				if (symb1val == 0)
				{
					symb1.renderer.material = initscript.symb0spriteMaterial;
					StartCoroutine(Aniw1p2()) ;
					l1p1.renderer.material = linecolMat;
					init.newwin += 50;
				}
				else
				{
					l1p1.renderer.material = linegreyMat;
				}
			}
			else
			{
				// Once the run breaks, the remaining segments are greyed, because the run must be
				// contiguous from symb4.
				l1p2.renderer.material = linegreyMat;
				l1p1.renderer.material = linegreyMat;
			}
			
			AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250, 0, 220), initscript.volume);
			 if (init.paysides == 1)
			{
				if (initscript.linecheck == 1000 && init.nrwlines<2)
				{
					new ad() ;
					}
			}
			else if (initscript.linecheck == 1000)
			{
				StartCoroutine(checkline01rtl()) ;
			}
		}
		//end symb0
		if (init.newwin >0 && aniline == 0)
		{
			winpres() ;
			}
	}
}
