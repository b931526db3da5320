// Stand-in for the ad SDK (TeldetixAli, and DorbeVan, the same SDK under another name): a banner is
// printed as one line, `ad: banner POSITION`; no ad service is called.
using System;

public class TeldetixAli {
	public enum TeldetixAdPostion { AdPosition_Top, Top, top, TOP_CENTER, center, None, Bottom, BOTTOM, BottomCenter, BOTTOM_CENTER, BottomRight }

	public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("ad: banner " + position); }
}

public class DorbeVan : TeldetixAli {
}
