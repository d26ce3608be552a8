using System;
using UnityEngine;

/// <summary>
/// The "connecting" box NetProcessF shows while a request takes long.
/// </summary>
[Serializable]
public class ConnectBoxF : MonoBehaviour
{
	[NonSerialized]
	public static int gCBConnectingNo = 1;
	[NonSerialized]
	public static float gCBConnectingInterval;

	/// <summary>
	/// Draws the box; its frame cycles 1 to 4, one step each 100 units of elapsed time.
	/// </summary>
	public static void DrawConnectBox(float lTimeElapsed)
	{
		DrawF.Draw_Dark_BG();
		DrawF.DrawSimpleTexture(PubF.TexCB_connecting[gCBConnectingNo], 530, 287);
		DrawF.DrawSimpleTexture(PubF.TexLC_Connect, 490, 420);
		gCBConnectingInterval += lTimeElapsed;
		if (!(gCBConnectingInterval < 100))
		{
			gCBConnectingInterval -= 100;
			gCBConnectingNo++;
			if (gCBConnectingNo > 4)
			{
				gCBConnectingNo = 1;
			}
		}
	}
}
