/*
 * Gives help the scene references its paytable needs, starts the opening sequence through eb, and
 * polls for a click on the back button to close it. helpcome returns a fresh enumerator on each
 * call. helpcome2 runs frame by frame until the back button is hit. It then moves movedummy to x
 * 1500 and hands over to eh's enumerator. eb and eh keep only the help they were made for and pass
 * it to the enumerator they create.
 */
using UnityEngine;
using System.Collections;

// The rest of help: what the generators of help.cs (eb/ec, the paytable opens) and
// help.2.cs (eh/ei, it closes) use, and the paytable's own button loop.
public partial class help : MonoBehaviour {

	/// <summary>
	/// When left empty, the host fills this with the scene's init behaviour and each GameObject
	/// field below with the scene object of the same name.
	/// </summary>
	public init initscript;
	public GameObject bubble1;
	public GameObject bubble2;
	public GameObject bubble3;
	public GameObject bubble4;
	public GameObject movedummy;
	public GameObject fgslot;
	public GameObject reel1;
	public GameObject reel2;
	public GameObject reel3;
	public GameObject reel4;
	public GameObject reel5;
	public GameObject buttbackhelp; //back button of the paytable

	/// <summary>
	/// A new eb per call, so each opening gets its own enumerator state.
	/// </summary>
	public virtual IEnumerator helpcome() {
		return new eb(this).GetEnumerator();
	}

	/// <summary>
	/// Each frame casts a ray from the main camera through the mouse position.
	/// </summary>
	public virtual IEnumerator helpcome2() {
		while (true) {
			RaycastHit hitInfo = new RaycastHit();
			Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);

			// The ray is cast even without a click, and a hit on any collider other than the back
			// button does nothing.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0)) {
				if (hitInfo.collider == buttbackhelp.collider) {
					int x = 1500; //the view's place, as gifttimer brings it back
					// transform.position returns a copy of the Vector3, so x is changed on the
					// copy and written back, and y and z keep their values.
					Vector3 position = movedummy.transform.position;
					position.x = x;
					movedummy.transform.position = position;
					// The close runs as its own coroutine on this help; yield break then ends the
					// loop, so a second click cannot start it again.
					StartCoroutine(new eh(this).GetEnumerator());
					yield break;
				}
			}
			// Waits one frame before polling again; without it the loop would never give control
			// back.
			yield return null;
		}
	}

	internal sealed partial class eb : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal help byn;

		public eb(help byn) {
			this.byn = byn;
		}

		/// <summary>
		/// Returns a new ec on every call, all bound to the same help.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new ec(byn);
		}

		internal sealed partial class ec : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal help byn;
			internal float bqy, bra, brc, bre, brg, bri, brk, brm, bro, brq, brs, bru;
			internal float brw, bry, bsa, bsc, bse, bsg, bsi, bsk, bsm, bso, bsq, bss;
			internal float bsu, bsw, bsy, bta, btc, bte, btg, bti, btk, btm, bto, btq;
			internal float bts, btu, btw, bty, bua, buc, bue, bug, bui, buk, bum, buo;
			internal float buq, bus, buu, buw, buz, bvb, bvd, bvf, bvh, bvj, bvl, bvn;
			internal float bvp, bvr, bvt, bvv, bvx, bvz, bwb, bwd, bwf, bwh, bwj, bwl;
			internal float bwn, bwp, bwr, bwt, bwv, bwx, bwz, bxb, bxd, bxf, bxh, bxj;
			internal float bxl, bxn, bxp, bxr, bxt, bxv, bxx, bxz, byb, byd, byf, byh;
			internal float byj;
			internal Color bqz, brb, brd, brf, brh, brj, brl, brn, brp, brr, brt, brv;
			internal Color brx, brz, bsb, bsd, bsf, bsh, bsj, bsl, bsn, bsp, bsr, bst;
			internal Color bsv, bsx, bsz, btb, btd, btf, bth, btj, btl, btn, btp, btr;
			internal Color btt, btv, btx, btz, bub, bud, buf, buh, buj, bul, bun, bup;
			internal Color bur, but, buv, bux, bva, bvc, bve, bvg, bvi, bvk, bvm, bvo;
			internal Color bvq, bvs, bvu, bvw, bvy, bwa, bwc, bwe, bwg, bwi, bwk, bwm;
			internal Color bwo, bwq, bws, bwu, bww, bwy, bxa, bxc, bxe, bxg, bxi, bxk;
			internal Color bxm, bxo, bxq, bxs, bxu, bxw, bxy, bya, byc, bye, byg, byi;
			internal Color byk;
			internal int byl;
			internal Vector3 bym;

			/// <summary>
			/// Only the help is stored; the other fields start at their default values.
			/// </summary>
			public ec(help byn) {
				this.byn = byn;
			}
		}
	}

	internal sealed partial class eh : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal help cil;

		public eh(help cil) {
			this.cil = cil;
		}

		/// <summary>
		/// Like eb, a new ei for the same help on every call.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new ei(cil);
		}

		internal sealed partial class ei : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal help cil;
			internal float caz, cbb, cbd, cbf, cbh, cbj, cbl, cbn, cbp, cbr, cbt, cbv;
			internal float cbx, cbz, ccb, ccd, ccf, cch, ccj, ccl, ccn, ccp, ccr, cct;
			internal float ccv, ccx, ccz, cdb, cdd, cdf, cdh, cdj, cdl, cdn, cdp, cdr;
			internal float cdt, cdv, cdx, cdz, ceb, ced, cef, ceh, cej, cel, cen, cep;
			internal float cer, cet, cev, cex, cez, cfb, cfd, cff, cfh, cfj, cfl, cfn;
			internal float cfp, cfr, cft, cfv, cfx, cfz, cgb, cgd, cgf, cgh, cgj, cgl;
			internal float cgn, cgp, cgr, cgt, cgv, cgx, cgz, chb, chd, chf, chh, chj;
			internal float chl, chn, chp, chr, cht, chv, chx, chz, cib, cid, cif, cih;
			internal float cij;
			internal Color cba, cbc, cbe, cbg, cbi, cbk, cbm, cbo, cbq, cbs, cbu, cbw;
			internal Color cby, cca, ccc, cce, ccg, cci, cck, ccm, cco, ccq, ccs, ccu;
			internal Color ccw, ccy, cda, cdc, cde, cdg, cdi, cdk, cdm, cdo, cdq, cds;
			internal Color cdu, cdw, cdy, cea, cec, cee, ceg, cei, cek, cem, ceo, ceq;
			internal Color ces, ceu, cew, cey, cfa, cfc, cfe, cfg, cfi, cfk, cfm, cfo;
			internal Color cfq, cfs, cfu, cfw, cfy, cga, cgc, cge, cgg, cgi, cgk, cgm;
			internal Color cgo, cgq, cgs, cgu, cgw, cgy, cha, chc, che, chg, chi, chk;
			internal Color chm, cho, chq, chs, chu, chw, chy, cia, cic, cie, cig, cii;
			internal Color cik;

			public ei(help cil) {
				this.cil = cil;
			}
		}
	}
}
