/*
 * Drives the hall and profile screens end to end. Each test starts a Server and one or more
 * Clients, sends a client scripted commands (wait, type, call, click), and checks the screen text
 * that Run and RunUntil return. Login and Guest bring a client into the hall, either with a typed
 * account and code or as a guest. Clients on one server share its accounts, so a change made
 * through one client shows up in another. server.Output is read for what the screen never shows,
 * such as texted codes and avatar image requests.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	public class HallProfileTests
	{
		/// <summary>
		/// Path prefix of the header's coin label in the screen dump, so Coins + "110000" matches
		/// only the header balance.
		/// </summary>
		const string Coins = "UserCoinBg/UserCoinText: ";

		/// <summary>
		/// Types the account and the fixed code, then presses login; "goldnum" is the text to wait
		/// for, and it first appears when the hall's gold rank list is filled.
		/// </summary>
		static string Login(Client c, string account = "tester01") =>
			c.RunUntil("goldnum", "wait 1", "type InputTelNumber " + account, "type InputTelCode 12345678", "call ViewLogin.OnLoginClick", "wait 2");

		/// <summary>
		/// Signs in through ViewLogin.SendLogin without typing anything; the rank test expects the
		/// resulting player to be named Guest followed by digits.
		/// </summary>
		static string Guest(Client c) => c.RunUntil("goldnum", "wait 1", "call ViewLogin.SendLogin", "wait 2");

		[Fact]
		public void HeaderShowsTheAccountAndRefreshesCoinsFromTheServer()
		{
			using var server = new Server();
			using var a = new Client(server);
			var hall = Login(a);
			Assert.Contains(Coins + "100000", hall);
			Assert.Contains("UserBg/UserName: tester01", hall);
			Assert.Contains("UserName/UserIDText: LV.1", hall);
			Assert.Contains("Levelima/Leveltext: VIP.0", hall);
			Assert.Contains("UserRoomCD/UserCoinText: 1", hall);
			// The same account signs in on another device; the first one refreshes its coins.
			using var b = new Client(server);
			Login(b);
			// The sign-in reward collected on client b raises the shared account from 100000 to
			// 110000, which is the value b waits for.
			b.RunUntil(Coins + "110000", "call UIHallMain.ToSgin", "wait 1", "call Sgin.Collec", "wait 1");
			// Client a has not acted, so it sees 110000 only because RefreshCoin fetches the
			// balance from the server again.
			Assert.Contains(Coins + "110000", a.RunUntil(Coins + "110000", "call UIHallMain.RefreshCoin", "wait 1"));
		}

		[Fact]
		public void NoticesRunInTheChosenLanguage()
		{
			using var server = new Server();
			using var client = new Client(server);
			Assert.Contains("Canvas/TextContent: Welcome to the hall!", Login(client));
			// Chinese chosen on the login screen after a logout holds in the hall.
			client.Run("call UITool.LogOut", "wait 1", "click EN", "wait 0.5");
			// RunUntil waits for the first characters of the Chinese notice; the login here goes
			// through the same steps as Login, but it waits for the notice rather than for
			// "goldnum".
			Assert.Contains("Canvas/TextContent: 歡迎來到大廳", client.RunUntil("歡迎", "type InputTelNumber tester01", "type InputTelCode 12345678", "call ViewLogin.OnLoginClick", "wait 2"));
		}

		[Fact]
		public void RankListsShowGoldPointsAndWins()
		{
			using var server = new Server();
			using var c = new Client(server);
			var gold = Guest(c);
			// The pattern needs tester01 with 100000 gold to come before the guest; [\s\S]* lets
			// the match cross any number of dump lines between them.
			Assert.Matches("RankLeftitem\\(Clone\\)/username: tester01\n.*goldnum: 100000\n[\\s\\S]*username: Guest\\d+", gold);
			Assert.Contains("Winsitem(Clone)/winsdatanum: 0", c.Run("call ChangeColor.Setcanvas Wins", "wait 0.5"));
			var points = c.Run("call ChangeColor.Setcanvas Point", "wait 0.5");
			Assert.Contains("Pointitems(Clone)/username: tester01", points);
			// Switching to the points list removes the wins items, so only one list is on screen
			// at a time.
			Assert.DoesNotContain("Winsitem", points);
		}

		[Fact]
		public void ProfileShowsOwnStatsAndAnotherPlayersFromTheRanks()
		{
			using var server = new Server();
			using var c = new Client(server);
			Guest(c);
			var own = c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1");
			// A fresh guest has played nothing, so the win rate and the largest win both read
			// zero.
			Assert.Matches("Name_text \\[input\\]: Guest\\d+", own);
			Assert.Contains("PersonalInfo_Window(Clone)/WinRate: 0%", own);
			Assert.Contains("PersonalInfo_Window(Clone)/MaxWin_text: 0", own);
			c.Run("call PersonalManager.CloseButton", "wait 0.3");
			// Clicking the head in a rank item opens that player's profile; the first rank item is
			// tester01, as the rank test shows.
			var other = c.RunUntil("Name_text [input]: tester01", "call RankLeftitem.OnClickHeadbtn", "wait 1");
			Assert.Contains("PersonalInfo_Window(Clone)/ID_text: 10001", other);
			Assert.Contains("PersonalInfo_Window(Clone)/Gold_text: 100000", other);
			// GameObject.Find returns an object only if the add-friend button exists on another
			// player's profile.
			Assert.Contains("UnityEngine.GameObject", c.Run("call UnityEngine.GameObject.Find PersonalInfo_Window(Clone)/Addfriend"));
		}

		[Fact]
		public void NicknameAndSignatureChangeAndBlankInputIsRefused()
		{
			using var server = new Server();
			using var c = new Client(server);
			Login(c);
			c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1");
			// The name typed is only spaces, and it is refused as if it were empty.
			Assert.Contains("TextTip: The input cannot be null！", c.Run("type name_Input    ", "call PersonalManager.ChangeNameClick", "wait 0.3"));
			// A name that is accepted also reaches the hall header, so the wait is on
			// UserBg/UserName rather than on the tip.
			var renamed = c.RunUntil("UserBg/UserName: Neo", "type name_Input Neo", "call PersonalManager.ChangeNameClick", "wait 0.5");
			Assert.Contains("TextTip: Successfully Modified!", renamed);
			c.Run("type Signature_InputField Lucky today", "call PersonalManager.ChangeSgintrue", "wait 0.5", "call PersonalManager.CloseButton", "wait 0.3");
			// The signature survives closing and reopening the profile, so it was saved and not
			// only typed.
			Assert.Contains("Signature_InputField [input]: Lucky today", c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1"));
		}

		[Fact]
		public void HeadIconChangesToTheChosenAvatar()
		{
			using var server = new Server();
			using var c = new Client(server);
			Login(c);
			c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1");
			c.Run("call PersonalManager.ChangeHeadButton", "wait 1");
			// Avatars are fetched over HTTP, so picking one must wait until the server log shows
			// 04.png was served.
			Game.Until(() => server.Output.Contains("GET /h5_user_photo/04.png 200"), 10, "avatars not loaded");
			var done = c.RunUntil("Successfully Modified", "click Head3/Image", "call ChangeHeadManager.SureBtnClick", "wait 1");
			Assert.DoesNotContain("ChangeHead_Window", done);
			// After the change, 03.png is requested again wherever the head is drawn, so the count
			// rises above the picker's single fetch.
			Game.Until(() => Regex.Matches(server.Output, "GET /h5_user_photo/03.png").Count >= 3, 10, "new head not shown");
			// The picker opens on the current avatar: confirming without a click keeps it.
			c.Run("call TipManager.OnSure", "call PersonalManager.ChangeHeadButton", "wait 1");
			// A second 04.png fetch shows that the picker has reopened and loaded its images.
			Game.Until(() => Regex.Matches(server.Output, "GET /h5_user_photo/04.png 200").Count == 2, 10, "avatars not loaded");
			// Taking the count here means the next check counts only fetches made after
			// confirming.
			var shown = Regex.Matches(server.Output, "GET /h5_user_photo/03.png").Count;
			c.RunUntil("Successfully Modified", "call ChangeHeadManager.SureBtnClick", "wait 1");
			// Confirming with no click still brings at least two more fetches of 03.png, so the
			// avatar stays 03.
			Game.Until(() => Regex.Matches(server.Output, "GET /h5_user_photo/03.png").Count >= shown + 2, 10, "the head changed");
		}

		[Fact]
		public void PhoneIsBoundWithTheTextedCode()
		{
			using var server = new Server();
			using var c = new Client(server);
			Guest(c);
			c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1");
			c.Run("call PersonalManager.BlendButton", "wait 0.5", "type phone_Text/InputField 13900000001", "click key_Text/btnGet", "wait 1");
			// The server logs each text it sends as "SMS to <number>+855: code <digits>", and the
			// group captures the digits.
			var code = Regex.Match(server.Output, "SMS to 13900000001\\+855: code (\\d+)").Groups[1].Value;
			var bound = c.RunUntil("Binding successfully", "type key_Text/InputField " + code, "click BlendInfo_Window(Clone)/BackGround_image/sure_Button", "wait 1");
			Assert.Contains("PersonalInfo_Window(Clone)/tPhone: 13900000001", bound);
			// A successful binding closes the binding window and writes the number into the
			// profile.
			Assert.DoesNotContain("BlendInfo_Window", bound);
		}

		[Fact]
		public void DailySignInOpensPaysTodaysRewardOnce()
		{
			using var server = new Server();
			using var c = new Client(server);
			Login(c);
			c.Run("call UITool.LogOut", "wait 1");
			// Not signed today: the window opens when the hall opens.
			var window = Login(c);
			// Day 1 pays 10000, which takes 100000 to 110000 in the next check.
			Assert.Contains("sgin(Clone)/Days/1: X10000", window);
			Assert.Contains("sgin(Clone)/Collect_button", window);
			var paid = c.RunUntil("GetReward(Clone)/image_text: 10000", "call Sgin.Collec", "wait 0.5");
			Assert.Contains(Coins + "110000", paid);
			// A second collect on the same day pays nothing: after a refresh the balance is still
			// 110000 and there is no collect button or reward popup.
			var again = c.Run("wait 3", "call UIHallMain.ToSgin", "wait 1", "call Sgin.Collec", "wait 1", "call UIHallMain.RefreshCoin", "wait 1");
			Assert.Contains(Coins + "110000", again);
			Assert.DoesNotContain("Collect_button", again);
			Assert.DoesNotContain("GetReward", again);
			using var vip = new Client(server);
			Login(vip, "vipuser01");
			// The VIP account's sign-in table differs, with day 6 at 65000.
			Assert.Contains("sgin(Clone)/Days/6: X65000", vip.RunUntil("Days/6", "call UIHallMain.ToSgin"));
		}

		[Fact]
		public void VipWindowPagesThroughTheLevelCards()
		{
			using var server = new Server();
			using var c = new Client(server);
			Login(c, "vipuser01");
			// vipuser01 has 30 VIP days left.
			Assert.Contains("Vip(Clone)/VipDay: 30", c.Run("call UIHallMain.toVip", "wait 0.5"));
			// Clicking a hidden button is reported instead of acted on, so the first card has no
			// left button.
			Assert.Contains("button Vip(Clone)/left is hidden", c.Run("click Vip(Clone)/left"));
			// Right, right, left, right ends two cards to the right of the first, where the right
			// button is hidden.
			var last = c.Run("call Vip.ToTheRight", "call Vip.ToTheRight", "click Vip(Clone)/left", "click Vip(Clone)/Right");
			Assert.DoesNotContain("button Vip(Clone)/left is hidden", last);
			Assert.Contains("button Vip(Clone)/Right is hidden", last);
		}

		[Fact]
		public void PhoneBindingRefusesTakenNumbersAndWrongCodes()
		{
			using var server = new Server();
			using var c = new Client(server);
			Guest(c);
			c.RunUntil("PlayGames_text", "call UIHallMain.showPersonalInfo", "wait 1");
			c.Run("call PersonalManager.BlendButton", "wait 0.5");
			Assert.Contains("has been bound by another account", c.Run("type phone_Text/InputField 13800000000", "click key_Text/btnGet", "wait 1"));
			c.Run("call TipManager.OnSure", "call BlendManager.CloseButton", "call PersonalManager.BlendButton", "wait 0.5", "type phone_Text/InputField 13900000002", "click key_Text/btnGet", "wait 1");
			var code = Regex.Match(server.Output, "SMS to 13900000002\\+855: code (\\d+)").Groups[1].Value;
			// The typed code always differs from the real one: it is 999999, or 999998 when the
			// real code is 999999.
			var wrong = c.Run("type key_Text/InputField " + (code == "999999" ? "999998" : "999999"), "click BlendInfo_Window(Clone)/BackGround_image/sure_Button", "wait 1");
			Assert.Contains("Please enter the correct test message.", wrong);
			// A code is good only for the last number it was sent to.
			var other = c.Run("call TipManager.OnSure", "call BlendManager.CloseButton", "call PersonalManager.BlendButton", "wait 0.5", "type phone_Text/InputField 13900000003", "click key_Text/btnGet", "wait 1", "type key_Text/InputField " + code, "click BlendInfo_Window(Clone)/BackGround_image/sure_Button", "wait 1");
			Assert.Contains("Please enter the correct test message.", other);
			// No 139 number was bound by any of these attempts.
			Assert.DoesNotContain("tPhone: 139", other);
		}
	}
}
