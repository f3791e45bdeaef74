/*
 * Covers friends' private Texas rooms with several clients logged in to one local server: listing
 * and searching rooms, creating and joining, PIN-locked rooms, starting a hand, re-buys, kicking,
 * the scoreboard, and passing on or closing the room when the master leaves. Hall logs a client in
 * by account, or as a guest when the account is null, and can pass environment entries to the
 * client. Create and Join must run in that order before Started deals a hand. Each client shows
 * its own player at Seat9, so the other players' seat numbers differ from one screen to the other.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class PrivateRoomTests
	{
		/// <summary>
		/// Path prefix of the fields in each room row of the friends' room list.
		/// </summary>
		const string Cell = "Privateitem(Clone)/";

		/// <summary>
		/// A null account logs in as the device's guest, and env entries go to the client process,
		/// such as the locale in the ticket test. The final wait lets the hall finish loading.
		/// </summary>
		static Client Hall(Tests.Server server, string account = "tester01", params string[] env)
		{
			var client = new Client(server, null, env);
			// A guest login needs no typed fields; account logins all use password 12345678.
			client.RunUntil("scene GameHall", account == null ? new[] { "wait 1", "call ViewLogin.SendLogin", "wait 2" }
				: new[] { "wait 1", "type InputTelNumber " + account, "type InputTelCode 12345678", "call ViewLogin.OnLoginClick", "wait 2" });
			return client;
		}

		// Creates a room from the friends' room list: blinds 50/100 (buy-in 10000), with re-buys, with the password if any.
		static string Create(Client client, string password = "")
		{
			// Opens the create dialog and sets the room up: BildAdd is pressed three times and
			// Blind1 picked, which the later asserts read as blinds 50/100 and a buy-in of 10000.
			client.Run("call UIHallMain.toGoldFriendRoom", "wait 1", "call PrivateRoomManager.CreatRoomOnclick", "wait 0.5",
				"call CreatRoomMas.BildAdd", "call CreatRoomMas.BildAdd", "call CreatRoomMas.BildAdd", "click Blind1", "call CreatRoomMas.Onclick");
			// The room opens once the creator sits at Seat9. An empty password leaves the room
			// open to join without a PIN.
			return client.RunUntil("Seat9/Info/TextName", "type Password " + password, "call CreatRoomMas.Confirm", "wait 2");
		}

		static string Join(Client client)
		{
			// Joins the first room in the list. Tests that call it have exactly one room open, so
			// that is the room just created.
			return client.RunUntil("Seat9/Info/TextName", "call UIHallMain.toGoldFriendRoom", "wait 1", "call Privateitem.JoinRoomOnClick", "wait 2");
		}

		// The master and a second player at one table, the hand started.
		static void Started(Client master, Client other)
		{
			Create(master);
			Join(other);
			// Only the master's strat button starts the hand, and the first card at Seat9 shows
			// that cards were dealt.
			master.RunUntil("Seat9/CardArea/Card1", "click strat", "wait 5");
		}

		/// <summary>
		/// Repeats the lines, each followed by half a second's wait, until the screen contains the
		/// text, at most 60 times or about 30 seconds. It returns the last screen even when the
		/// text never appeared, so callers that need it must check.
		/// </summary>
		static string Play(Client client, string text, params string[] lines)
		{
			string screen = "";
			for (int i = 0; i < 60 && !screen.Contains(text); i++)
				screen = client.Run(lines.Append("wait 0.5").ToArray());
			return screen;
		}

		[Fact]
		public void FriendsRoomsAreListedRefreshedAndSearched()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			using var guest = Hall(server, null);
			// The PIN room from tester01 is listed as 1/9 players with blinds 50/100.
			Create(tester, "1234");
			var screen = guest.Run("call UIHallMain.toGoldFriendRoom", "wait 1");
			Assert.Contains(Cell + "roomname: Room for tester01", screen);
			Assert.Contains(Cell + "peoplenum: 1/9", screen);
			Assert.Contains(Cell + "blindnum: 50/100", screen);
			Create(vip);
			screen = guest.Run("call PrivateRoomManager.RequestRefresh", "wait 1");
			// Room ids are given out in order from 100001, so after the refresh both rooms are
			// listed.
			Assert.Contains(Cell + "roomid: 100001", screen);
			Assert.Contains(Cell + "roomid: 100002", screen);
			// Searching for a room id shows only that room.
			screen = guest.Run("type fieldwords 100002", "call PrivateRoomManager.CheckOnclick", "wait 1");
			Assert.DoesNotContain("roomid: 100001", screen);
			Assert.Contains(Cell + "roomname: Room for vipuser01", screen);
			// An id with no room leaves the list empty.
			Assert.DoesNotContain(Cell, guest.Run("type fieldwords 424242", "call PrivateRoomManager.CheckOnclick", "wait 1"));
		}

		[Fact]
		public void CreatingTakesATicketAndMakesTheUserTheMaster()
		{
			using var server = new Tests.Server();
			using var guest = Hall(server, null);
			// A guest without a room ticket cannot open the create dialog.
			Assert.Contains("Room ticket is insufficient", guest.Run("call UIHallMain.toGoldFriendRoom", "wait 1", "call PrivateRoomManager.CreatRoomOnclick"));
			// A device whose locale writes decimals with a comma.
			using var tester = Hall(server, "tester01", "LC_ALL=de_DE.UTF-8");
			var screen = Create(tester, "1234");
			Assert.Contains("scene GameTexas", screen);
			Assert.Contains("Canvas/strat", screen);
			// As creator, tester01 sees the strat button, the room id, the blinds and the buy-in
			// of 10000 at Seat9.
			Assert.Contains("Canvas/roomIdText: 100001", screen);
			Assert.Contains("Canvas/blindCoinText: 50/100", screen);
			Assert.Contains("Seat9/Info/imgCoin/TextCoin: 10000", screen);
			Assert.Contains("room 100001 created by 10001", server.Output);
		}

		[Fact]
		public void ALockedRoomAsksForItsPin()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Create(tester, "1234");
			// Joining the PIN room without typing a PIN asks for it.
			var screen = vip.Run("call UIHallMain.toGoldFriendRoom", "wait 1", "call Privateitem.JoinRoomOnClick", "call JoinRoomManger.joinForID");
			Assert.Contains("enter your PIN!", screen);
			// A wrong PIN is refused, and the client then returns to the hall.
			screen = vip.Run("call TipManager.OnHideTip", "type RommID 0000", "call JoinRoomManger.joinForID", "wait 1");
			Assert.Contains("Wrong password", screen);
			Assert.Contains("scene GameHall", vip.RunUntil("scene GameHall", "wait 1"));
			// With PIN 1234 the join works: vipuser01 sits at Seat9 and tester01 sits at another
			// seat.
			screen = vip.RunUntil("Seat9/Info/TextName", "call TipManager.OnHideTip", "call UIHallMain.toGoldFriendRoom", "wait 1",
				"call Privateitem.JoinRoomOnClick", "type RommID 1234", "call JoinRoomManger.joinForID", "wait 2");
			Assert.Contains("Seat9/Info/TextName: vipuser01", screen);
			Assert.Contains("Info/TextName: tester01", screen);
		}

		[Fact]
		public void TheMasterStartsWithAnotherPlayer()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Create(tester);
			// The master alone cannot start.
			Assert.Contains("TextTip: Not enough players to start the game.", tester.Run("click strat", "wait 1"));
			Assert.DoesNotContain("Canvas/strat", Join(vip));
			// The joining player has no strat button, so the click is refused as hidden.
			Assert.Contains("button strat is hidden", vip.Run("click strat"));
			var screen = tester.RunUntil("Seat9/CardArea/Card1", "call TipManager.OnHideTip", "click strat", "wait 5");
			Assert.DoesNotContain("Canvas/strat", screen);
			Assert.Contains("vipuser01", screen);
			// The second player's own cards also show, at their own Seat9.
			Assert.Contains("Seat9/CardArea/Card2", vip.RunUntil("Seat9/CardArea/Card2", "wait 1"));
		}
	
		[Fact]
		public void ALoserBuysChipsAgain()
		{
			// With this deck the second player's all-in beats the master, who goes all-in too.
			using var server = new Tests.Server("GAME_DECK_SEED=0");
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Started(tester, vip);
			// With seed 0 the deck gives the same cards every run. The joiner goes all-in first,
			// then the master goes all-in too.
			Play(vip, "Seat9/imgOpType/TextOpType: AllIn", "call TexasGameView.OnAllIn");
			Play(tester, "Seat9/imgOpType/TextOpType: AllIn", "click btnAllIn");
			var screen = tester.RunUntil("buy counters again", "wait 1");
			// The master lost the whole 10000 buy-in and holds 0; the winner, at Seat4 on the
			// master's screen, holds 10000 + 10000 = 20000.
			Assert.Contains("Seat9/Info/imgCoin/TextCoin: 0", screen);
			Assert.Contains("Seat4/Info/imgCoin/TextCoin: 20000", screen);
			// Agreeing to the re-buy prompt puts a fresh 10000 in front of the master.
			Assert.Contains("Seat9/Info/imgCoin/TextCoin: 10000", tester.RunUntil("TextCoin: 10000", "call TexasGameView.ONAgreeCoins", "wait 1"));
			// The winner's screen shows the master, at Seat3 there, with the re-bought 10000.
			Assert.Contains("Seat3/Info/imgCoin/TextCoin: 10000", vip.RunUntil("Seat3/Info/imgCoin/TextCoin: 10000", "wait 1"));
		}

		[Fact]
		public void OnlyTheMasterKicks()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Create(tester);
			Join(vip);
			// The player who joined is refused with the not-homeowner tip.
			Assert.Contains("You are not a homeowner, not kick people.", vip.Run("click btnkickout", "wait 0.5"));
			var screen = tester.Run("click btnkickout", "wait 1");
			Assert.Contains("TexasPlayerItem(Clone)/userid: vipuser01", screen);
			// The master opens the first player row and kicks that player, and the kicked client
			// goes back to the hall.
			tester.Run("call TexasPlayerlsItem.OnClickShowbtn", "call TexasPlayerManager.KickOutOnclick");
			Assert.Contains("TextTip: You have been kicked out of the room.", vip.RunUntil("kicked", "wait 0.5"));
			Assert.Contains("scene GameHall", vip.RunUntil("scene GameHall", "wait 2"));
		}

		[Fact]
		public void TheScoreboardShowsWinsLossesAndRounds()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Started(tester, vip);
			Play(vip, "Seat9/imgOpType/TextOpType: Fold", "click btnFold");
			var screen = tester.RunUntil("TexasSettlementItem", "wait 1", "click Settlementbtn", "wait 1");
			// After one finished hand the board reads 1/10.
			Assert.Contains("Scoreboard(Clone)/board: 1/10", screen);
			Assert.Contains("TexasSettlementItem(Clone)/userid: 10001", screen);
			// The payoffs are +50 for one player and −50 for the one who folded, with no re-buys
			// counted.
			Assert.Contains("TexasSettlementItem(Clone)/payoff: 50", screen);
			Assert.Contains("TexasSettlementItem(Clone)/payoff: -50", screen);
			Assert.Contains("TexasSettlementItem(Clone)/buyindex: 0", screen);
			// Pressed again, the open board refreshes with both rows.
			Assert.Contains("TexasSettlementItem(Clone)/userid: 10002", tester.Run("click Settlementbtn", "wait 1"));
		}

		[Fact]
		public void TheMasterPassesOnAfterARoundOrClosesTheRoomBefore()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Started(tester, vip);
			Play(vip, "Seat9/imgOpType/TextOpType: Fold", "click btnFold");
			// The master leaves after a finished hand, so the room stays open and vipuser01
			// becomes its owner.
			tester.Run("click btnExit");
			Assert.Contains("You are now the owner of the room", vip.RunUntil("owner", "wait 0.5"));
			vip.RunUntil("scene GameHall", "click btnExit", "wait 2");
			// vipuser01 leaves, creates a second room (id 100002), and tester01 joins it before
			// any hand is played.
			Create(vip);
			Join(tester);
			// The close tip shows until the logout that follows it brings the player back to the hall.
			vip.Run("click btnExit");
			// The master leaving before any hand closes the room, and the remaining player is sent
			// back to the hall.
			Assert.Contains("scene GameHall", tester.RunUntil("scene GameHall", "wait 1"));
			Assert.Contains("room 100002 closed", server.Output);
			// Once back in the hall, the friends' room window opens again.
			Assert.Contains("Private_Room(Clone)", tester.Run("wait 1"));
		}

		[Fact]
		public void LeavingReopensTheFriendsRoomList()
		{
			using var server = new Tests.Server();
			using var tester = Hall(server);
			using var vip = Hall(server, "vipuser01");
			Create(tester);
			Join(vip);
			// Leaving the room returns the player to the hall with the friends' room list open.
			var screen = vip.RunUntil(Cell + "peoplenum", "click btnExit", "wait 2");
			Assert.Contains("scene GameHall", screen);
			// The list shows the room with only the master left, 1/9.
			Assert.Contains(Cell + "peoplenum: 1/9", screen);
		}
	}
}
