/*
 * Covers the login screen with a game client and a local server: account, guest and Facebook
 * logins, registration, password reset, language choice, logout, reconnection and the version
 * check. Open starts a client, optionally on a data directory kept from an earlier client, which
 * is how the tests check what survives a restart. Login and ToHall wrap the usual script lines,
 * and the assertions read tips from the screen dump and the server's output log. The field-check
 * tests also assert that the server log lacks login, registered or SMS lines, so each refusal
 * happens on the client before any request is sent.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	public class LoginTests
	{
		/// <summary>
		/// Path of the text in the tip panel that every tip assertion here matches against.
		/// </summary>
		const string Tip = "TipManager/Panel/TextInfo: ";

		/// <summary>
		/// Passing the data directory of a closed client starts a new client with the same saved
		/// preferences. The wait lets the login screen load.
		/// </summary>
		static Client Open(Server server, string dataDir = null)
		{
			var client = new Client(server, dataDir);
			client.Run("wait 1");
			return client;
		}

		/// <summary>
		/// Types the account and password, presses login and waits one second, then returns the
		/// screen, whether the login worked or was refused.
		/// </summary>
		static string Login(Client client, string account, string password) =>
			client.Run("type InputTelNumber " + account, "type InputTelCode " + password, "call ViewLogin.OnLoginClick", "wait 1");

		static string ToHall(Client client, params string[] lines) => client.RunUntil("scene GameHall", lines);

		[Fact]
		public void AccountLoginReachesTheHallAndIsRememberedAtTheNextStart()
		{
			using var server = new Server();
			string dataDir;
			using (var client = Open(server))
			{
				// A wrong password is refused, and the account stays typed, so the retry only
				// changes the password.
				Assert.Contains(Tip + "Invalid account or password.", Login(client, "tester01", "wrongpass"));
				var hall = ToHall(client, "type InputTelCode 12345678", "call ViewLogin.OnLoginClick");
				Assert.Contains("UserName: tester01", hall);
				Assert.Contains("UserCoinBg/UserCoinText: 100000", hall);
				dataDir = client.DataDir;
			}
			// A client started on the same data directory acts as the next start on the same
			// device.
			using var again = Open(server, dataDir);
			var screen = again.Run();
			Assert.Contains("InputTelNumber [input]: tester01", screen);
			// The password is not kept on the device.
			Assert.DoesNotContain("12345678", File.ReadAllText(Path.Combine(dataDir, "PlayerPrefs.txt")));
			Assert.DoesNotContain("InputTelCode [input]: 12345678", screen);
		}

		[Fact]
		public void GuestLoginReachesTheHallAsThisDevicesGuest()
		{
			using var server = new Server();
			using var client = Open(server);
			// Guest ids are 10000 to 10009 here, so the name is matched by pattern.
			Assert.Matches("UserName: Guest1000[0-9]", ToHall(client, "call ViewLogin.SendLogin"));
		}

		[Fact]
		public void FacebookLoginReachesTheHallAsTheSignedInUser()
		{
			using var server = new Server();
			using var client = Open(server);
			Assert.Contains("UserName: Local User", ToHall(client, "call ViewLogin.FbLoginCallBack"));
		}

		[Fact]
		public void RegisterLogsTheNewAccountInAndRefusesItTwice()
		{
			string[] register = { "click btnRegister", "wait 0.2", "type InputAccount newuser01", "type InputPassword pass1234", "click Register(Clone)/btnRegister", "wait 1" };
			using var server = new Server();
			using (var client = Open(server))
			{
				// The register steps switch to the Register window, type eight-character
				// credentials and submit. On success the tip asks for a login, and confirming it
				// goes on to the hall as the new account.
				Assert.Contains(Tip + "Register successfully, please login", client.Run(register));
				Assert.Contains("UserName: newuser01", ToHall(client, "click TipManager/Panel/btnSure"));
			}
			using var other = Open(server);
			// A second client running the same steps gets the already-exists tip, because the
			// account is kept on the server.
			Assert.Contains("TipManager/TextTip: The account already exists", other.Run(register));
		}

		[Fact]
		public void ResetPasswordWithTheTextedCodeChangesThePassword()
		{
			using var server = new Server();
			using var client = Open(server);
			client.Run("call ViewLogin.OnReset", "type inputAccount tester01", "type inputPhone 13800000000", "call ChangePassword.OnGetKey", "wait 1");
			// The code is read from the server's log of the SMS, which is sent to the typed phone
			// number with +855 appended.
			var code = Regex.Match(server.Output, @"SMS to 13800000000\+855: code (\d{6})").Groups[1].Value;
			Assert.Contains(Tip + "Please enter the correct test message.",
				client.Run("type inputKey 000000", "type inputPassword newpass99", "call ChangePassword.OnSure", "wait 1"));
			Assert.Contains("TextTip: Reset successfully", client.Run("type inputKey " + code, "call ChangePassword.OnSure", "wait 1"));
			// Once the reset succeeds, the old password 12345678 no longer logs in.
			Assert.Contains(Tip + "Invalid account or password.", Login(client, "tester01", "12345678"));
			Assert.Contains("UserName: tester01", ToHall(client, "type InputTelCode newpass99", "call ViewLogin.OnLoginClick"));
		}

		[Fact]
		public void LanguageButtonsSwitchTheTipsAndTheChoiceIsKept()
		{
			using var server = new Server();
			string dataDir;
			using (var client = Open(server))
			{
				// The quit question's text shows which language the tips are in: after clicking EN
				// it appears in Chinese.
				Assert.Contains(Tip + "你確定退出遊戲嗎?", client.Run("click EN", "key escape", "wait 0.2"));
				dataDir = client.DataDir;
			}
			using var again = Open(server, dataDir);
			// The restarted client still uses the language chosen earlier, and clicking CN
			// switches the question to English.
			Assert.Contains(Tip + "你確定退出遊戲嗎?", again.Run("key escape", "wait 0.2"));
			Assert.Contains(Tip + "Are you sure to exit the game?", again.Run("click CN", "key escape", "wait 0.2"));
		}

		[Fact]
		public void LogoutFromTheSettingsReturnsToTheLoginScreen()
		{
			using var server = new Server();
			using var client = Open(server);
			Login(client, "tester01", "12345678");
			ToHall(client);
			var screen = client.RunUntil("scene Login", "call UIHallMain.toSetting", "wait 0.2", "click sure_Button", "wait 0.5");
			Assert.Contains("TextTip: Logout success!", screen);
			// The account field is shown empty after logout; the line ends right after the label.
			Assert.Contains("InputTelNumber [input]: \n", screen);
			Assert.DoesNotContain("UserInfo", screen);
			Assert.Contains("logout 10001", server.Output);
		}

		[Fact]
		public void ClientReconnectsAfterAServerRestartAndShowsNoticesAndTheQuitQuestion()
		{
			using var server = new Server();
			using var client = Open(server);
			// Escape on the login screen asks whether to quit.
			Assert.Contains(Tip + "Are you sure to exit the game?", client.Run("key escape", "wait 0.2"));
			Login(client, "tester01", "12345678");
			ToHall(client);
			// A notice pushed by the server with code 400 shows as a tip in the hall.
			server.Send("notice 400 Server busy, try later.");
			Assert.Contains(Tip + "Server busy, try later.", client.Run("wait 0.5"));
			// Stopping the server and starting it again drops the client's connection.
			server.Dispose();
			server.Start();
			// Passes once the server has logged a second login for 10001, which shows the client
			// logged in again by itself; the 15 and the message are passed to Game.Until for the
			// case where that never happens.
			Game.Until(() => Regex.Matches(server.Output, "login 10001").Count == 2, 15, "no login again");
			Assert.Contains("UserName: tester01", ToHall(client));
		}

		[Fact]
		public void NewerServerVersionShowsTheVersionTip()
		{
			// The server reports a newer game version than the client, so login stops at an update
			// tip.
			using var server = new Server("GAME_VERSION=1.0.2");
			using var client = Open(server);
			Assert.Contains(Tip + "The new version has been released,Please update and enter the game.", Login(client, "tester01", "12345678"));
			Assert.Contains("OpenURL http://127.0.0.1:" + server.HttpPort + "/download", client.RunUntil("OpenURL", "click TipManager/Panel/btnSure", "wait 0.5"));
		}

		[Fact]
		public void LoginFieldChecksGiveTheirTips()
		{
			using var server = new Server();
			using var client = Open(server);
			Assert.Contains(Tip + "Account cannot be empty", Login(client, "", "12345678"));
			Assert.Contains(Tip + "Password cannot be empty", Login(client, "tester01", ""));
			// tester is six characters, below the eight to twelve allowed.
			Assert.Contains(Tip + "Illegal account, please enter a 8-12 numbers or letters", Login(client, "tester", "12345678"));
			// 1234567 is seven characters, one short of the minimum.
			Assert.Contains(Tip + "Illegal password, please enter a 8-12 numbers or letters", Login(client, "tester01", "1234567"));
			// None of these refused logins reached the server.
			Assert.DoesNotContain("login ", server.Output);
		}

		[Fact]
		public void RegisterChecksGiveTheirTips()
		{
			using var server = new Server();
			using var client = Open(server);
			client.Run("click btnRegister");
			string Register(string account, string password) =>
				client.Run("type InputAccount " + account, "type InputPassword " + password, "click Register(Clone)/btnRegister", "wait 0.5");
			Assert.Contains(Tip + "Account cannot be empty", Register("", "pass1234"));
			Assert.Contains(Tip + "Password cannot be empty", Register("newuser01", ""));
			Assert.Contains(Tip + "Illegal account, please enter a 8-12 numbers or letters", Register("newuser", "pass1234"));
			// Clicking EN first, so the password tip for pass comes in Chinese, just as the quit
			// question does.
			Assert.Contains(Tip + "非法密碼，請輸入8-12個數字或字母", client.Run("click EN", "type InputAccount newuser01", "type InputPassword pass", "click Register(Clone)/btnRegister", "wait 0.5"));
			Assert.DoesNotContain("registered", server.Output);
		}

		[Fact]
		public void ResetPasswordChecksGiveTheirTips()
		{
			using var server = new Server();
			using var client = Open(server);
			client.Run("call ViewLogin.OnReset");
			string GetKey(string account, string phone) =>
				client.Run("type inputAccount " + account, "type inputPhone " + phone, "call ChangePassword.OnGetKey", "wait 0.5");
			Assert.Contains(Tip + "Invalid phone number, please try again.", GetKey("tester01", ""));
			Assert.Contains(Tip + "Illegal account, please enter a 8-12 numbers or letters.", GetKey("tester", "13800000000"));
			// 13900000000 differs from the number the reset succeeds with, and is refused.
			Assert.Contains(Tip + "Invalid phone number, please check it.", GetKey("tester01", "13900000000"));
			// The five-digit key 12345 is refused.
			Assert.Contains(Tip + "Please enter the correct test message.", client.Run("type inputKey 12345", "call ChangePassword.OnSure", "wait 0.5"));
			// With six digits the key check passes, and the five-letter password is refused next.
			Assert.Contains(Tip + "Illegal password, please enter a 8-12 numbers or letters.", client.Run("type inputKey 123456", "type inputPassword short", "call ChangePassword.OnSure", "wait 0.5"));
			// None of these attempts led the server to send a code.
			Assert.DoesNotContain("SMS", server.Output);
		}
	}
}
