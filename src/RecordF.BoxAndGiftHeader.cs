/*
 * Draws a record box, which is a background chosen by type, an optional event image, a title and
 * an optional last-winner line whose layout depends on which of these are present, plus the event
 * period for type 1; also queues four header icons.
 */
using Boo.Lang;
using UnityEngine;

public partial class RecordF : MonoBehaviour
{
    public void Draw_Box(int lType, int lLeft, int lTop, int lEvent, Texture2D lEventTex, string lTitle, string lLastWinner)
    {
        // Types other than 1, 2 or 3 draw no background, but the text is still drawn.
        if (lType == 1)
            DrawF.DrawSimpleTexture(TexRD_GI_grand_prix_box, lLeft, lTop, true);
        else if (lType == 2)
            DrawF.DrawSimpleTexture(TexRD_GI_grand_prix_box_green, lLeft, lTop, true);
        else if (lType == 3)
            DrawF.DrawSimpleTexture(TexRD_GI_grand_prix_box_blue, lLeft, lTop, true);
        if (lEventTex != null)
        {
            DrawF.DrawSimpleTexture(lEventTex, 20, lTop + 8, 70, 70, true);
            // With an image the text starts at x 105, and a last-winner value of " ()" counts as
            // absent, so the title alone fills the 88-high area.
            if (lLastWinner != string.Empty && lLastWinner != " ()")
            {
                DrawF.DrawTextScroll(lTitle, 105, lTop + 8, 440, 44, 0, 25, Color.black, PubF.gDefaultColor, 3, false);
                DrawF.DrawTextScroll(TxtF.Record_LastWinner + lLastWinner, 105, lTop + 41, 440, 44, 0, 22, Color.red, PubF.gDefaultColor, 3, false);
            }
            else
            {
                DrawF.DrawTextScroll(lTitle, 105, lTop, 440, 88, 0, 25, Color.black, PubF.gDefaultColor, 3, false);
            }
        }
        else if (lLastWinner != string.Empty)
        {
            // Without an image the text moves left to x 15; the winner line sits 33 below the
            // title.
            DrawF.DrawTextScroll(lTitle, 15, lTop + 8, 440, 44, 0, 25, Color.black, PubF.gDefaultColor, 3, false);
            DrawF.DrawTextScroll(TxtF.Record_LastWinner + lLastWinner, 15, lTop + 41, 440, 44, 0, 22, Color.red, PubF.gDefaultColor, 3, false);
        }
        else
        {
            DrawF.DrawTextScroll(lTitle, 15, lTop, 440, 88, 0, 25, Color.black, PubF.gDefaultColor, 3, false);
        }
        // Only type 1 adds the event period.
        if (lType == 1)
            Draw_RecordEventPeriod(lTop, lEvent);
    }

    public void SetHeaderGift()
    {
        // Each icon is passed the same value, 130, in this fixed order.
        PubF.SetHeaderArr(PubF.TexPT_Credits_icon, 130);
        PubF.SetHeaderArr(PubF.TexPT_Coin_icon, 130);
        PubF.SetHeaderArr(PubF.TexPT_Horse_icon, 130);
        PubF.SetHeaderArr(PubF.TexPT_Gift_icon, 130);
    }
} // class : RecordF
