/*
 * Drives a game client against a local server through the hall's services (store, bank, mail,
 * friends, quests, feedback, settings and the game launchers) and checks the screen text each step
 * leaves. Each test starts its own Server and reaches the hall through Hall, so every later step
 * runs with a logged-in account in the GameHall scene. Client.Run sends script lines (type, click,
 * call, key, wait) and returns a dump of the screen; RunUntil is used where the awaited text takes
 * time to appear. Coin sums start from the 100000 that tester01 holds after login.
 */
using System.IO;
using Xunit;

namespace Tests
{
	public class HallServicesTests
	{
		/// <summary>
		/// Logs a new client in and asserts that it reached the hall. With no lines given, it signs
		/// in as tester01 with password 12345678; callers pass their own lines for other routes,
		/// such as the guest login.
		/// </summary>
		static Client Hall(Server server, params string[] login)
		{
			var client = new Client(server);
			// The first wait lets the login screen load before any field is typed into.
			var screen = client.RunUntil("scene GameHall", login.Length > 0 ? login : new[] { "wait 1", "type InputTelNumber tester01", "type InputTelCode 12345678", "call ViewLogin.OnLoginClick" });
			Assert.Contains("scene GameHall", screen);
			return client;
		}

		// Whether the header's red dot (imamails, imafriend, imaquests) is shown.
		static bool Dot(Client client, string name) => client.Run("call UnityEngine.GameObject.Find UserInfo/" + name).Contains("UnityEngine.GameObject");

		/// <summary>
		/// The store's price list, the web pay link built for a product, and a purchase whose order
		/// the server reports as unpaid.
		/// </summary>
		[Fact]
		public void StoreListsProductsOpensWebPayAndRefusesAnUnpaidPurchase()
		{
			using var server = new Server();
			using var client = Hall(server);
			client.Run("call UIHallMain.toStore");
			foreach (var line in new[] { "goldnum0: 60000", "dimmoney5: $99.99", "viplevel0: Silver Privilege" })
				Assert.Contains("Store_Window(Clone)/" + line, client.RunUntil(line));
			var screen = client.Run("call StoreManager.BuyCoinSixButton");
			// The pay link goes to the server's own HTTP port, so the test can match it exactly.
			Assert.Contains("OpenURL http://127.0.0.1:" + server.HttpPort + "/pay?product_name_=Gold_CNY_6", screen);
			// Only the shape of the ip_ and device_id_ values is checked because they vary by
			// machine; introducer_ may be empty.
			Assert.Matches(@"&userid_=10001&ip_=[\d.]+&device_id_=\S+&introducer_=", screen);
			// Order 10001-1 is the first order for user 10001. The server log shows its check
			// refused, and the client shows the not-paid tip.
			screen = client.RunUntil("TextTip:", "call Purchaser.BuyConsumable2");
			Assert.Contains("TipManager/TextTip: Order 10001-1 was not paid.", screen);
			Assert.Contains("checkGoogle 10001-1 succ 5: refused", server.Output);
		}

		[Fact]
		public void BankDepositsAndWithdrawsWithThePassword()
		{
			using var server = new Server();
			using var client = Hall(server);
			Assert.Contains("Bank_Window(Clone)/Bank: 0", client.RunUntil("Bank_Window", "call UIHallMain.toBank"));
			// Trace: the wallet holds 100000 and the bank 0; depositing 60000 leaves Bank 60000
			// and Coin 40000.
			var screen = client.RunUntil("Bank: 60000", "type setOrGetCoin 60000", "call Bank_BankManager.SetCoinClick");
			Assert.Contains("Bank_Window(Clone)/Coin: 40000", screen);
			// With a wrong password the withdrawal of 50000 is refused, and the bank still shows
			// 60000.
			screen = client.RunUntil("TextInfo", "type setOrGetCoin 50000", "type password wrong", "call Bank_BankManager.GetCoinClick");
			Assert.Contains("TipManager/Panel/TextInfo: Wrong bank password.", screen);
			Assert.Contains("Bank_Window(Clone)/Bank: 60000", screen);
			// btnSure first closes the wrong-password tip. With the right password, 60000 − 50000
			// leaves Bank 10000, and 40000 + 50000 gives Coin 90000.
			screen = client.RunUntil("Bank: 10000", "click btnSure", "type setOrGetCoin 50000", "type password 12345678", "call Bank_BankManager.GetCoinClick");
			Assert.Contains("Bank_Window(Clone)/Coin: 90000", screen);
		}

		[Fact]
		public void BankChecksTheAmountBeforeSending()
		{
			using var server = new Server();
			using var client = Hall(server);
			client.RunUntil("Bank_Window", "call UIHallMain.toBank");
			(string amount, string password, string click, string tip)[] cases = {
				("200000", "", "SetCoinClick", "Your Coin Is Insufficient And The Deposit Failed!"),
				("100", "", "SetCoinClick", "Please enter a number greater than 50k"),
				("", "", "GetCoinClick", "The Withdrawal Amount Is Empty!"),
				("60000", "12345678", "GetCoinClick", "Insufficient Coins, Failed To Fetch!"),
			};
			// Each case types an amount and a password, presses a button, reads the tip and closes
			// it with btnSure so the next case starts clean. 200000 is more than the 100000 held,
			// 100 is below the deposit minimum, and 60000 is more than the empty bank holds.
			foreach (var c in cases)
			{
				var screen = client.Run("type setOrGetCoin " + c.amount, "type password " + c.password, "call Bank_BankManager." + c.click, "wait 0.3");
				Assert.Contains("TipManager/Panel/TextInfo: " + c.tip, screen);
				client.Run("click btnSure");
			}
			// Deposits 60000 first, so the bank has funds when the blank-password withdrawal of
			// 50000 is tried.
			client.Run("type setOrGetCoin 60000", "call Bank_BankManager.SetCoinClick", "wait 1");
			var blank = client.Run("type setOrGetCoin 50000", "type password", "call Bank_BankManager.GetCoinClick", "wait 0.3");
			Assert.Contains("TipManager/Panel/TextInfo: Password Can Not Be Blank!", blank);
		}

		[Fact]
		public void MailIsReadAndItsCoinsClaimed()
		{
			using var server = new Server();
			using var client = Hall(server);
			// The mail dot is shown at login because an unread welcome mail with 5000 coins is
			// waiting.
			Assert.True(Dot(client, "imamails"));
			var screen = client.RunUntil("Mailitem", "call UIHallMain.toMail");
			Assert.Contains("Mailitem(Clone)/name_Text: Welcome", screen);
			Assert.Contains("right/content/date_text: Welcome, tester01! Here are 5000 coins.", screen);
			Assert.Contains("right/gift_image/Text: 5000", screen);
			Assert.DoesNotContain("textTip", screen);
			// Claiming adds the mail's 5000 coins: 100000 + 5000 = 105000. Afterwards the list and
			// the detail pane are gone, the empty-box text shows and the dot clears.
			screen = client.RunUntil("UserCoinText: 105000", "call MailManager.OnGetMail");
			Assert.DoesNotContain("Mailitem", screen);
			Assert.DoesNotContain("BackGround_image/right", screen);
			Assert.Contains("Mail_Window(Clone)/textTip", screen);
			Assert.False(Dot(client, "imamails"));
		}

		[Fact]
		public void FriendsSearchRequestAndAccept()
		{
			using var server = new Server();
			using var tester = Hall(server);
			using var guest = Hall(server, "wait 1", "call ViewLogin.SendLogin");
			// The guest's user id is not fixed, so it is read from the server's log of the guest
			// login.
			var id = System.Text.RegularExpressions.Regex.Match(server.Output, @"login (\d+) Guest").Groups[1].Value;
			tester.RunUntil("Frienfs", "call UIHallMain.toFriend");
			// Searching for one's own id, 10001, gives a joke tip instead of a result.
			Assert.Contains("TextTip: You're kidding me!", tester.Run("type idnum 10001", "call SearchinUser.SearchinID"));
			Assert.Contains("TextTip: The user does not exist.", tester.RunUntil("not exist", "type idnum 99999", "call SearchinUser.SearchinID"));
			Assert.Contains("Result/username: Guest" + id, tester.RunUntil("Guest" + id, "type idnum " + id, "call SearchinUser.SearchinID"));
			Assert.Contains("TextTip: Successfully Send Message!", tester.RunUntil("Successfully", "call SearchaddFriend.AddFriend"));
			// The request waits: the guest's next login shows the dot.
			guest.RunUntil("scene GameHall", "call UITool.LogOut", "wait 1", "call ViewLogin.SendLogin");
			Assert.True(Dot(guest, "imafriend"));
			Assert.Contains("Messageitem(Clone)/username: tester01", guest.RunUntil("Messageitem", "call UIHallMain.toFriend"));
			// Accepting removes the request row and clears the friend dot.
			Assert.DoesNotContain("Messageitem(Clone)", guest.Run("call Messageitem.Agreenbtn", "wait 1"));
			Assert.False(Dot(guest, "imafriend"));
			// The friend lists are read after closing and reopening the friends window, and each
			// side lists the other.
			Assert.Contains("MyfriendItem(Clone)/username: tester01", guest.RunUntil("MyfriendItem", "call AddfriendManager.Closebtn", "call UIHallMain.toFriend"));
			Assert.Contains("MyfriendItem(Clone)/username: Guest" + id, tester.RunUntil("MyfriendItem", "call AddfriendManager.Closebtn", "call UIHallMain.toFriend"));
			// A friend's profile offers no Add Friend.
			tester.RunUntil("PlayGames_text", "call MyfriendItem.GetPersonUI", "wait 1");
			// GameObject.Find returns only active objects, so no Addfriend object on a friend's
			// profile means the button is hidden.
			Assert.DoesNotContain("UnityEngine.GameObject", tester.Run("call UnityEngine.GameObject.Find PersonalInfo_Window(Clone)/Addfriend"));
		}

		[Fact]
		public void FriendRequestsAreRefusedAndNotRepeated()
		{
			using var server = new Server();
			using var tester = Hall(server);
			using var guest = Hall(server, "wait 1", "call ViewLogin.SendLogin");
			var id = System.Text.RegularExpressions.Regex.Match(server.Output, @"login (\d+) Guest").Groups[1].Value;
			tester.RunUntil("Frienfs", "call UIHallMain.toFriend");
			tester.RunUntil("Guest" + id, "type idnum " + id, "call SearchinUser.SearchinID");
			tester.RunUntil("Successfully", "call SearchaddFriend.AddFriend");
			// A second request while the first waits sends nothing new.
			Assert.DoesNotContain("Successfully", tester.Run("wait 2.5", "call SearchaddFriend.AddFriend", "wait 1"));
			guest.RunUntil("Messageitem", "call UIHallMain.toFriend");
			// Refusing removes the request row. Reopening the window shows no pending request and
			// no new friend.
			Assert.DoesNotContain("Messageitem(Clone)", guest.Run("call Messageitem.Refusebtn", "wait 1"));
			var screen = guest.Run("call AddfriendManager.Closebtn", "call UIHallMain.toFriend", "wait 1");
			Assert.DoesNotContain("Messageitem(Clone)", screen);
			Assert.DoesNotContain("MyfriendItem(Clone)", screen);
		}

		[Fact]
		public void QuestsShowProgressAndPayAFinishedOnce()
		{
			using var server = new Server();
			using var client = Hall(server);
			// The quest dot shows at login because the First login quest is finished but not yet
			// paid.
			Assert.True(Dot(client, "imaquests"));
			var screen = client.RunUntil("QuseststaskItem", "call UIHallMain.toQusets");
			Assert.Contains("QuseststaskItem(Clone)/tital: First login", screen);
			Assert.Contains("QuseststaskItem(Clone)/TaskTempoY: 1/3", screen);
			// The two progress rows show a count quest at 1/3 and a coin quest at 100000/1000000,
			// the latter matching the wallet.
			Assert.Contains("QuseststaskItem(Clone)/TaskTempoY: 100000/1000000", screen);
			// Collecting pays the 1000 reward: 100000 + 1000 = 101000. The dot clears because
			// nothing else can be claimed.
			screen = client.RunUntil("GetReward", "call QuseststaskItem.OnclickCllect");
			Assert.Contains("GetReward(Clone)/image_text: 1000", screen);
			Assert.Contains("UserCoinText: 101000", screen);
			Assert.False(Dot(client, "imaquests"));
			// After the reward window has had 3 seconds, a second collect on the same quest is
			// refused.
			Assert.Contains("TextInfo: This reward cannot be claimed.", client.RunUntil("TextInfo", "wait 3", "call QuseststaskItem.OnclickCllect"));
		}

		[Fact]
		public void FeedbackChecksLengthAndIsSent()
		{
			using var server = new Server();
			using var client = Hall(server);
			client.Run("call UIHallMain.toFeedback");
			// The short text is refused with the too-little warning before anything is sent.
			Assert.Contains("warning: You are entering too little information！", client.Run("type content too short", "call Feedback.FeekBack"));
			// 101 characters is refused as too long.
			Assert.Contains("warning: The information you entered is too long！", client.Run("type content " + new string('x', 101), "call Feedback.FeekBack"));
			Assert.Contains("TextTip: Feedback success!", client.RunUntil("success", "type content The music is too loud.", "call Feedback.FeekBack"));
			// Only accepted feedback reaches the server, logged with the sender's id.
			Assert.Contains("feedback from 10001: The music is too loud.", server.Output);
		}

		[Fact]
		public void SettingsKeepSwitchesClearCacheOpenPagesAndLogOut()
		{
			using var server = new Server();
			using var client = Hall(server);
			// The bundle folder is created first, so its removal by ClearCache can be seen.
			// WebViewManager.CleanCache deletes the folder that LoadAssetBundle reports, and the
			// test expects that folder under DataDir.
			var bundles = Path.Combine(client.DataDir, "AssetBundles");
			Directory.CreateDirectory(bundles);
			// Clicking music_on and sound_on turns both off, and the choice is written to the
			// client's PlayerPrefs file.
			client.Run("call UIHallMain.toSetting", "click music_on", "click sound_on", "call SetManager.ClearCache");
			var prefs = File.ReadAllText(Path.Combine(client.DataDir, "PlayerPrefs.txt"));
			// Each preference line is key, type and value separated by tabs; i 0 is the integer 0.
			Assert.Contains("backmusic\ti\t0", prefs);
			Assert.Contains("Sound\ti\t0", prefs);
			Assert.False(Directory.Exists(bundles));
			var screen = client.Run("call UIHallMain.OpenSerVice", "call UIHallMain.toActivtiy", "call UIHallMain.OpenH5Game Canvas", "call UIHallMain.toGrand_prix", "call Grand_prixUI.MyEvent");
			// The user is logged in, so OpenCustomerService adds userid, token, phone type and
			// language to the customer service page, not only the language.
			Assert.Contains("OpenURL https://chat.example:8089/im/text/0NE9ME.html?userid=10001&", screen);
			// The activity and H5 links point at the server's HTTP port and carry the user id as
			// gcidx.
			Assert.Contains("OpenURL http://127.0.0.1:" + server.HttpPort + "/activity?&gcidx=10001&", screen);
			Assert.Contains("OpenURL http://127.0.0.1:" + server.HttpPort + "/h5?&gcidx=10001&", screen);
			Assert.DoesNotContain("no live", screen);
			// The settings' sure button logs out and returns to the Login scene.
			Assert.Contains("scene Login", client.RunUntil("scene Login", "click sure_Button"));
		}

		[Fact]
		public void GamesWithoutCodeLoadTheirEmptySceneAndEscapeGoesBack()
		{
			using var server = new Server();
			using var client = Hall(server);
			// Each hall launcher should load its game's scene. Every game except the last is left
			// again with Escape and a confirmed return to the hall.
			foreach (var (launch, scene) in new[] { ("toCard", "GameBaccarat"), ("toCattle", "GameCattle"), ("toFruit", "GameFruit"), ("toDice", "GameDice"), ("toBlackJack", "GameBlackJack") })
			{
				Assert.Contains("scene " + scene, client.RunUntil("scene " + scene, "call UIHallMain." + launch));
				// The loop ends once the GameBlackJack scene loads, so the Escape step is not run
				// for that game.
				if (scene == "GameBlackJack")
					break;
				Assert.Contains("TextInfo: Return to the hall?", client.Run("key escape", "wait 0.3"));
				Assert.Contains("scene GameHall", client.RunUntil("scene GameHall", "click btnSure"));
			}
		}
	}
}
