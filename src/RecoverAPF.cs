using System;
using UnityEngine;

/// <summary>
/// Offers to recover action points when a request finds too few. The player's answer sends U04,
/// which spends one recovery gel (gUseRecover 1) while any are in stock, otherwise coins.
/// </summary>
[Serializable]
public class RecoverAPF : MonoBehaviour
{
	[NonSerialized]
	public static int gUseRecover;
	/// <summary>
	/// Set when U04 has recovered the points, so the offer is over.
	/// </summary>
	[NonSerialized]
	public static bool gCloseRecoverAP;
	[NonSerialized]
	public static bool lConfirmRecoverAP;

	public static void Start_RecoverAP()
	{
		gCloseRecoverAP = false;
		if (PubF.gUserFood17 > 0)
		{
			gUseRecover = 1;
		}
		else
		{
			gUseRecover = 0;
		}
		lConfirmRecoverAP = true;
		MsgBoxF.Start_MsgBox(TxtF.RecoverAP_Title, 2);
	}

	/// <summary>
	/// Run each frame by PubF.CheckSystemProcess: once the offer is answered, a yes sends U04.
	/// </summary>
	public static void CheckRecoverAP()
	{
		if (lConfirmRecoverAP && MsgBoxF.gMessageMode == 0)
		{
			if (MsgBoxF.gMessageResult == 1)
			{
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "U04";
			}
			lConfirmRecoverAP = false;
		}
	}
}
