/*
 * Drives the classic Texas tables through the game client, with a fresh server for each test. Hall
 * logs a client in, with an account or as a guest, and waits for the hall scene. Each test then
 * sends script lines (wait, type, call, click) and checks the printed screen or the server's
 * output. Play repeats a set of actions until a text appears. GAME_DECK_SEED fixes the deck
 * wherever a test needs a known winner.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class ClassicTableTests
	{
		/// <summary>
		/// Path prefix of each entry in the hall's room list as the screen prints it; assertions
		/// append a field, as in List + "roomid: 1001".
		/// </summary>
		const string List = "ClassicRoom(Clone)/ListDi_image/New_field/scrollController/Viewport/Content/NorListItem(Clone)/";

		/// <summary>
		/// A null account logs in as a guest through ViewLogin.SendLogin; any other account is
		/// typed as the phone number with the code 12345678. The caller owns the returned client,
		/// and the tests dispose it with using.
		/// </summary>
		static Client Hall(Server server, string account = "tester01")
		{
			var client = new Client(server);
			client.RunUntil("scene GameHall", account == null ? new[] { "wait 1", "call ViewLogin.SendLogin", "wait 2" }
				: new[] { "wait 1", "type InputTelNumber " + account, "type InputTelCode 12345678", "call ViewLogin.OnLoginClick", "wait 2" });
			return client;
		}

		// Plays the user's turns (an action out of turn is ignored) until the screen shows the text.
		static string Play(Client client, string text, params string[] lines)
		{
			string screen = "";
			// Runs at most 60 rounds, each the actions plus half a second of waiting, so about 30
			// seconds of game time. The last screen is returned even if the text never showed, and
			// callers assert on it.
			for (int i = 0; i < 60 && !screen.Contains(text); i++)
				screen = client.Run(lines.Append("wait 0.5").ToArray());
			return screen;
		}

		[Fact]
		public void TierPickersGateByCoins()
		{
			using var server = new Server();
			using var client = Hall(server);
			// The gold and diamond tiers both refuse the account with a tip. The first tip is
			// hidden before the diamond tier is tried.
			Assert.Contains("TextInfo: Gold Inadequate", client.Run("call ToTexasManager.OnGold", "wait 0.5"));
			Assert.Contains("TextInfo: Gold Inadequate", client.Run("call TipManager.OnHideTip", "call TexasRoomManager.OnDiamond", "wait 0.5"));
			// Silver seats the user on seat 5 of a GameTexasFive table; it is the tier whose
			// blinds the next line checks.
			var screen = client.RunUntil("Seat5/Info/TextName: tester01", "call TexasRoomManager.OnSilver", "wait 2");
			Assert.Contains("scene GameTexasFive", screen);
			Assert.Contains("Canvas/blindCoinText: 50/100", screen);
		}

		[Fact]
		public void RoomListShowsTheTiersRooms()
		{
			using var server = new Server();
			using var client = Hall(server);
			// The list opens on a tier that shows room 1001, a full room at 5/5 and a room at 1/5,
			// all with a coin limit of 1000 to 1000000.
			var screen = client.Run("call UIHallMain.toTexas", "wait 1");
			Assert.Contains(List + "roomid: 1001", screen);
			Assert.Contains(List + "peoplenum: 5/5", screen);
			Assert.Contains(List + "peoplenum: 1/5", screen);
			Assert.Contains(List + "limitnum: 1000/1000000", screen);
			// Left button 2 and top button False switch to a list with 10000/20000 blinds that
			// holds room 3002 but not 3001.
			screen = client.Run("call RoomlistManager.ChangeLeftbtns 2", "call RoomlistManager.ChangeTopbtns False", "wait 1");
			Assert.Contains(List + "blindnum: 10000/20000", screen);
			Assert.DoesNotContain("roomid: 3001", screen);
			Assert.Contains(List + "roomid: 3002", screen);
		}

		[Fact]
		public void EnterAListedRoomOrQuickly()
		{
			using var server = new Server();
			using var client = Hall(server);
			// Under the first filter the clicked entry is a full room, so entry is refused. After
			// ChangeTopbtns False the same click enters room 1002.
			Assert.Contains("The Room is full!", client.Run("call UIHallMain.toTexas", "wait 1", "call NorlistItems.EnterRoomOnClick"));
			var screen = client.RunUntil("Seat5/Info/TextName", "call RoomlistManager.ChangeTopbtns False", "wait 1", "call NorlistItems.EnterRoomOnClick", "wait 2");
			Assert.Contains("Canvas/roomIdText: 1002", screen);
			client.RunUntil("scene GameHall", "click btnExit", "wait 1");
			// 100,000 coins: the medium rooms.
			screen = client.RunUntil("Seat5/Info/TextName", "call RoomlistManager.Quickenterroom", "wait 2");
			Assert.Contains("Canvas/roomIdText: 2002", screen);
		}

		[Fact]
		public void AHandGoesToAShowdownOrToTheOtherWhenFolding()
		{
			// With this deck the user's two pairs beat the robots' hands.
			using var server = new Server("GAME_DECK_SEED=8");
			using var client = Hall(server);
			// toIdNewRoom enters room 1003 by id. Waiting for Seat5's second card makes sure the
			// first hand has been dealt before any action.
			var screen = client.RunUntil("Seat5/CardArea/Card2", "call UIHallMain.toIdNewRoom 1003", "wait 2");
			Assert.Contains("Canvas/player/Seat4/Info/TextName: Robot", screen);
			// While a hand is on, the exit button does nothing; the client reports it hidden or
			// not interactable.
			Assert.Contains("button btnExit is hidden or not interactable", client.Run("click btnExit"));
			// Call and check on each turn until the result shows a win.
			screen = Play(client, "Canvas/Result/tWin: +", "click btnCall", "click btnCheack");
			Assert.Contains("Canvas/PublicCard/Cards4", screen);
			Assert.Contains("Seat5/CardTypeTips/CardType/TwoPairs", screen);
			Assert.Contains("Canvas/Result/tWin: +400", screen);
			// tWin shows the whole pot and the coins show the net result: 100000 + 400 - 100300
			// leaves 100 as the user's own share of the 400.
			Assert.Contains("Seat5/Info/imgCoin/TextCoin: 100300", screen);
			Assert.Contains("tester01 wins 400", server.Output);
			// In the next hand the user folds; the seat shows Fold, and the hand then goes on to
			// another winner.
			screen = Play(client, "TextOpType: Fold", "click btnFold");
			Assert.Contains("Seat5/imgOpType/TextOpType: Fold", screen);
			// Two lines containing wins in the server output: the first hand's and the one
			// finished after the fold.
			Game.Until(() => server.Output.Split('\n').Count(l => l.Contains("wins")) == 2, 30, "no second winner");
		}

		[Fact]
		public void AVipKicksAPlayerWhoGoesBackToTheHall()
		{
			using var server = new Server();
			// The guest sits first and shows in the VIP's player list as Guest.
			using var guest = Hall(server, null);
			using var vip = Hall(server, "vipuser01");
			guest.RunUntil("Seat5/Info/TextName", "call UIHallMain.toIdNewRoom 1002", "wait 2");
			var screen = vip.RunUntil("Seat5/Info/TextName: vipuser01", "call UIHallMain.toIdNewRoom 1002", "wait 2");
			screen = vip.Run("call ClassicsGameView.OnPlayerList", "wait 1");
			Assert.Contains("ClassicsPlayerItem(Clone)/userid: Guest", screen);
			// OnClickShowbtn ticks the listed player and KickOutOnclick kicks the ticked one; the
			// guest gets the kick tip and then returns to the hall.
			vip.Run("call ClassicsPlayerlsItem.OnClickShowbtn", "call ClassicsPlayerManager.KickOutOnclick");
			Assert.Contains("TextTip: You have been kicked out of the room.", guest.RunUntil("kicked", "wait 0.5"));
			Assert.Contains("scene GameHall", guest.RunUntil("scene GameHall", "wait 2"));
			// The open list, pressed again, keeps the robot and drops the tick: Kick kicks nobody.
			vip.Run("call ClassicsGameView.OnPlayerList", "wait 0.5", "call ClassicsPlayerlsItem.OnClickShowbtn");
			Assert.Contains("ClassicsPlayerItem(Clone)/userid: Robot", vip.Run("call ClassicsGameView.OnPlayerList", "wait 0.5"));
			vip.Run("call ClassicsPlayerManager.KickOutOnclick", "wait 1");
			// Exactly one server line starts with kick: the guest's.
			Assert.Single(server.Output.Split('\n'), l => l.StartsWith("kick "));
			// The robot kicked, the guest back and gone: the open list shows nobody.
			vip.Run("call ClassicsGameView.OnPlayerList", "wait 0.5", "call ClassicsPlayerlsItem.OnClickShowbtn", "call ClassicsPlayerManager.KickOutOnclick", "call ClassicsGameView.OnPlayerList");
			// The guest comes back, shows in the list again, then folds and leaves, after which
			// the list is empty.
			guest.RunUntil("Seat5/Info/TextName", "call UIHallMain.toIdNewRoom 1002", "wait 2");
			Assert.Contains("ClassicsPlayerItem(Clone)/userid: Guest", vip.Run("call ClassicsGameView.OnPlayerList", "wait 0.5"));
			Play(guest, "scene GameHall", "click btnFold", "click btnExit");
			Assert.DoesNotContain("ClassicsPlayerItem(Clone)/", vip.Run("call ClassicsGameView.OnPlayerList", "wait 0.5"));
		}

		[Fact]
		public void ARobotTopsUpAfterLosingAllItsCoins()
		{
			// With this deck the user's flush wins.
			using var server = new Server("GAME_DECK_SEED=8");
			using var client = Hall(server);
			client.RunUntil("Seat5/CardArea/Card2", "call UIHallMain.toIdNewRoom 1002", "wait 2");
			// All in with the raise slider: the robot calls its 50000.
			var screen = Play(client, "Seat2/Info/imgCoin/TextCoin: 0", "call ClassicsGameView.OnRaise", "call ClassicsGameView.SetCurBetCount 100", "call ClassicsGameView.OnRaise");
			// The pot of 100000 is the two all-ins of 50000 each.
			Assert.Contains("Canvas/cardStartPos/TextBetCount: 100000", client.RunUntil("PublicCard/Cards4", "wait 0.5"));
			screen = client.RunUntil("Seat2/Info/imgCoin/TextCoin: 50000", "wait 0.5");
			// Once the robot's seat is back at 50000, the user holds 150000: the 100000 start plus
			// the robot's 50000.
			Assert.Contains("Seat5/Info/imgCoin/TextCoin: 150000", screen);
			// The win is in the player's records.
			client.RunUntil("scene GameHall", "click btnExit", "wait 2");
			// MaxWin_text in the personal info reads the 100000 pot.
			Assert.Contains("PersonalInfo_Window(Clone)/MaxWin_text: 100000", client.RunUntil("MaxWin_text", "call UIHallMain.showPersonalInfo", "wait 1"));
		}

		[Fact]
		public void LeavingBetweenHandsReopensTheRoomList()
		{
			using var server = new Server();
			using var client = Hall(server);
			client.RunUntil("Seat5/Info/TextName", "call UIHallMain.toIdNewRoom 1003", "wait 2");
			// The exit is pressed before any hand starts, so it works. Waiting on the list path
			// rather than the scene makes sure the list is filled before the counts are read.
			var screen = client.RunUntil(List + "roomid", "click btnExit", "wait 2");
			Assert.Contains("scene GameHall", screen);
			Assert.Contains(List + "peoplenum: 3/5", screen);
		}

		[Fact]
		public void RefusedEntriesTipAndLogOut()
		{
			using var server = new Server();
			using var client = Hall(server);
			// Three refused entries in a row: a full room, a high room the coins can't pay for,
			// and a closed room. The wait 2 before each lets the previous tip clear first.
			Assert.Contains("The Room is full!", client.RunUntil("full", "call UIHallMain.toIdNewRoom 1001", "wait 0.5"));
			Assert.Contains("Gold Inadequate", client.RunUntil("Inadequate", "wait 2", "call UIHallMain.toIdHighRoom 3002", "wait 0.5"));
			Assert.Contains("Room is close", client.RunUntil("close", "wait 2", "call UIHallMain.toIdNewRoom 1009", "wait 0.5"));
			// Each attempt sends one enter line to the server, refused ones included, so three in
			// all.
			Assert.Equal(3, server.Output.Split('\n').Count(l => l.StartsWith("enter ")));
			// After the last refusal the client ends up back in the hall.
			Assert.Contains("scene GameHall", client.Run("wait 2"));
		}
	}
}
