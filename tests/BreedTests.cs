using System.Linq;
using UnityEngine;
using Xunit;

// The breeding screen on scene Breed, reached through C03 from the Ranch scene, with replies from
// the game server stand-in. Three foals: Amber (11, mare), Blaze (12, stallion), Comet (13, mare,
// 40% ready); by the default sort (turf, best first) Blaze, Comet, Amber.
public class BreedTests
{
	static GameServer.Server server;

	static string Foal(int lID, string lName, string lSex, int lReady, int lGreen)
	{
		// One foal row of a C03 or C04 reply, ending in its own separator so rows can be joined
		// with nothing between them. A stallion ("M") also gets 2 in a later field, any other sex
		// 1.
		return lID + "|" + lName + "|4|" + lSex + "|" + lReady + "|1200|2400|F|80|70|" + lGreen + "|50|50|60|60|60|60|60|60|60|1|1|1|0|5|0|0|0|0|0|S|" + (lSex == "M" ? 2 : 1) + "|10|0|";
	}

	static BreedF Open(params string[] lReplies)
	{
		TxtF.Init_English();
		PubF.gLang = 2;
		PubF.LoadPublicTexture();
		// C03 is always served, after any replies the test adds. Its rows come in ID order (Amber,
		// Blaze, Comet), so any other order on screen comes from the sort.
		server = ServerHelper.Serve(lReplies.Append("C03 |3|3|0|" + Foal(11, "Amber", "F", 100, 60) + Foal(12, "Blaze", "M", 100, 80) + Foal(13, "Comet", "F", 40, 70)).ToArray());
		NetProcessF.gServerIP = "127.0.0.1";
		NetProcessF.gRanchCurPort = NetProcessF.gServerCurPort = LangF.gDefaultStartPort;
		PubF.gBornHorseListLastNo = 0;
		// Sort 7 is the default the header describes; ListSortsByItsHeadings checks that it puts
		// Blaze first.
		BreedF.gBHO_SortBy = 7;
		BreedF.gBreedScreen = BreedF.gBornMode = 0;
		BreedF.gRecoverMode = false;
		// Back pops this stack, so Ranch must be on top for BackReturnsToTheRanch.
		LoadingBoxF.gLoadingSceneArr.Clear();
		LoadingBoxF.gLoadingSceneArr.Push("LoginScr");
		LoadingBoxF.gLoadingSceneArr.Push("Ranch");
		NetProcessF.gConnectType = "C03";
		NetProcessF.gNetProcessStart = true;
		Assert.Equal("Breed", ServerHelper.RunFrames());
		BreedF b = new BreedF();
		b.Start();
		// Buttons take their size from these textures; 140 by 70 gives Click an area to land in.
		foreach (Texture2D t in new[] { PubF.TexPT_backButton2, b.TexBN_btn_horse_data_mating, b.TexRH_btn_mating, b.TexBN_memu_table_btn_8, b.TexMA_memu_table_btn_2, b.TexBN_btn_blood_relationship, b.TexBN_btn_blood_relationship_2 })
		{
			t.width = 140;
			t.height = 70;
		}
		// One frame lays the buttons out before the first click reads their rects.
		Frame(b);
		Click(b, b.ButBornHorseList);
		return b;
	}

	static void Frame(BreedF b, float lSeconds = 0.05f)
	{
		// Timers such as the foaling count advance by this value each frame.
		Time.deltaTime = lSeconds;
		GUI.Clear();
		b.Update();
		b.OnGUI();
	}

	static void Click(BreedF b, Rect r)
	{
		Input.SetMouse(r.x + r.width / 2, r.y + r.height / 2);
		// A press, a release, then one plain frame so GUI.Drawn holds what the click led to.
		Input.mouseDown[0] = Input.mouseHeld[0] = true;
		Frame(b);
		Input.mouseDown[0] = Input.mouseHeld[0] = false;
		Input.mouseUp[0] = true;
		Frame(b);
		Input.mouseUp[0] = false;
		Frame(b);
	}

	static Rect Label(string lText)
	{
		// Throws if the label was not drawn in the last frame, which is itself a failed check.
		return GUI.Drawn.Last(d => d.Kind == "Label" && d.Name == lText).Rect;
	}

	// The value of foal lName in list lArr.
	static object Of(UnityScript.Lang.Array lArr, string lName)
	{
		// lArr must run parallel to gBHO_Name; First throws if no foal has that name.
		return lArr[Enumerable.Range(0, lArr.length).First(i => PubF.CStr(BreedF.gBHO_Name[i]) == lName)];
	}

	static void ClickYes(BreedF b)
	{
		Click(b, GUI.Drawn.Last(d => d.Name == "PT_btn_yes").Rect);
	}

	static void OpenDetail(BreedF b, string lName)
	{
		Click(b, Label(lName));
		// Screen 1 is the detail, 2 the list and 0 closed.
		Assert.Equal(1, BreedF.gBreedScreen);
	}

	[Fact]
	public void ListSortsByItsHeadings()
	{
		BreedF b = Open();
		Assert.Equal(2, BreedF.gBreedScreen);
		Assert.True(Label("Blaze").y < Label("Comet").y && Label("Comet").y < Label("Amber").y);
		Click(b, b.ButSortName);
		Assert.Equal(1, BreedF.gBHO_SortBy);
		Assert.True(Label("Amber").y < Label("Blaze").y && Label("Blaze").y < Label("Comet").y);
		Click(b, b.ButHorseListClose);
		Assert.Equal(0, BreedF.gBreedScreen);
	}

	[Fact]
	public void DetailShowsTheFoalPressedWithItsPages()
	{
		BreedF b = Open();
		OpenDetail(b, "Comet");
		// gBHO_Select counts in sorted order; gBHO_SortNo maps it back to the data row.
		Assert.Equal("Comet", PubF.CStr(BreedF.gBHO_Name[(int)BreedF.gBHO_SortNo[BreedF.gBHO_Select]]));
		Assert.True(b.ObjHorseHPmodel.activeSelf);
		Assert.True(Label("Comet").x >= PubF.ALeft(510));
		Assert.Contains(GUI.Drawn, d => d.Name == TxtF.Horse_Speed);
		Click(b, b.ButPage);
		Assert.Contains(GUI.Drawn, d => d.Name == TxtF.Breed_FM);
		Click(b, b.ButHorseDetailClose);
		Assert.Equal(2, BreedF.gBreedScreen);
	}

	[Fact]
	public void MatingSendsC04AndTheFoalingEndsWithItsMessage()
	{
		BreedF b = Open("C04 |1|2|4|" + Foal(14, "Dusk", "M", 0, 50));
		// The name entered for the foal; it must reach the C04 request.
		BreedInfoF.gBreedInputHorseName = "Dusk";
		OpenDetail(b, "Blaze");
		Click(b, b.ButHorseBorn);
		// A stallion is offered the mares only; mating is offered once one is chosen.
		Assert.Equal(1, BreedF.gBornMode);
		Assert.DoesNotContain(GUI.Drawn, d => d.Name == "Blaze");
		// Zero width means the confirm button is not drawn until a mare is chosen.
		Assert.Equal(0, b.ButSelectBornYes.width);
		Click(b, Label("Comet"));
		Click(b, b.ButSelectBornYes);
		ServerHelper.RunFrames(b.OnGUI);
		Assert.Contains("|12|13|Dusk|", server.Requests.Single(r => r.StartsWith("C04")));
		Assert.Contains("Dusk", BreedF.gBHO_Name.Cast<object>());
		Assert.True(b.ObjHorseFHPmodel.activeSelf && b.ObjHorseMHPmodel.activeSelf);
		Assert.Equal(0, BreedF.gBornMode);
		// Six seconds of foaling, then the result message and the foal's detail. OnGUI also runs for
		// the layout event, which does not count the frame's time.
		for (int i = 0; i < 6; i++)
		{
			Event.current.type = EventType.Layout;
			b.OnGUI();
			Event.current.type = EventType.Repaint;
			Frame(b, 1);
			// Each frame adds 1 s. After six frames nothing is shown yet; the seventh shows the
			// message.
			Assert.Equal(0, MsgBoxF.gMessageMode);
		}
		Frame(b, 1);
		Assert.Equal(1, MsgBoxF.gMessageMode);
		Assert.Equal("Breeding result 1/2: a new foal is born.", MsgBoxF.gMessageText);
		Assert.Equal(1, BreedF.gBreedScreen);
		Frame(b);
		Assert.Contains(GUI.Drawn, d => d.Name == "Dusk");
		// Reset so the message does not carry into another test.
		MsgBoxF.gMessageMode = 0;
	}

	[Fact]
	public void RetireAsksThenSendsB14AndTheFoalLeaves()
	{
		BreedF b = Open("B14 |2|");
		OpenDetail(b, "Amber");
		Click(b, b.ButHorseToDelete);
		Assert.Equal(2, MsgBoxF.gMessageMode);
		// Nothing beyond C03 is sent until the question is answered.
		Assert.Equal(new[] { "C03" }, ServerHelper.Codes(server));
		ClickYes(b);
		ServerHelper.RunFrames(b.OnGUI);
		Assert.Contains("|11|", server.Requests.Single(r => r.StartsWith("B14")));
		Assert.DoesNotContain("Amber", BreedF.gBHO_Name.Cast<object>());
		// Slot 0 is kept empty, so two foals left give length 3.
		Assert.Equal(3, BreedF.gBHO_ID.length);
	}

	[Fact]
	public void RecoverWithOtherFoalsSendsB15()
	{
		BreedF b = Open("B15 |900|2|100|");
		OpenDetail(b, "Comet");
		Click(b, b.ButHorseRecover);
		ClickYes(b);
		Assert.True(BreedF.gRecoverMode);
		Assert.DoesNotContain(GUI.Drawn, d => d.Name == "Comet");
		Click(b, Label("Amber"));
		Click(b, b.ButRecoverYes);
		ServerHelper.RunFrames(b.OnGUI);
		// Comet (13) is the foal recovered and Amber (11) the one given for it; unused slots go as
		// 0.
		Assert.Contains("|13|11|0|0|0|0|0|", server.Requests.Single(r => r.StartsWith("B15")));
		Assert.False(BreedF.gRecoverMode);
		Assert.DoesNotContain("Amber", BreedF.gBHO_Name.Cast<object>());
		// Comet was at 40 before the reply.
		Assert.Equal(100, PubF.ObjVal(Of(BreedF.gBHO_BornFlag, "Comet")));
	}

	[Fact]
	public void RecoverWithCoinsSendsU10AndTooFewCoinsSaySo()
	{
		BreedF b = Open("U10 E|1|5|");
		OpenDetail(b, "Comet");
		Click(b, b.ButHorseRecover);
		ClickYes(b);
		Click(b, b.ButCoinToRecover);
		ClickYes(b);
		ServerHelper.RunFrames(b.OnGUI);
		Assert.Equal(TxtF.getMsg("User_NoCoin", "5"), MsgBoxF.gMessageText);
		// Recover mode stays on after the refusal, so the coin button can be pressed again.
		Assert.True(BreedF.gRecoverMode);
		ClickYes(b);
		// The next U10 gets the accepted reply.
		server.Load(new[] { "U10 |950|" });
		Click(b, b.ButCoinToRecover);
		ClickYes(b);
		ServerHelper.RunFrames(b.OnGUI);
		Assert.Equal(new[] { "C03", "U10", "U10" }, ServerHelper.Codes(server));
		Assert.False(BreedF.gRecoverMode);
		Assert.Equal(950, PubF.gCoin);
		Assert.Equal(100, PubF.ObjVal(Of(BreedF.gBHO_BornFlag, "Comet")));
	}

	[Fact]
	public void BackReturnsToTheRanch()
	{
		BreedF b = Open();
		Click(b, b.ButBack);
		Assert.Equal("Ranch", ServerHelper.RunFrames(b.OnGUI));
	}
}
