// Stand-in for the game server's hold'em dealer: seats, deck, blinds, betting rounds, showdown; each game maps it to its messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GameServer
{
	public class Seat
	{
		public int Chair;
		public long Id;
		public string Name = string.Empty;
		public string Icon = string.Empty;
		public int Vip;
		public Session Session;
		public User User;
		private long stack;
		public int[] Cards = new int[0];
		public long Bet;
		public long Put;
		public bool InHand;
		public bool Folded;
		public bool Acted;

		public bool Robot { get { return Session == null; } }

		public bool Live { get { return InHand && !Folded; } }

		// A player's coins are the user's own coins; a robot keeps its stack here.
		public long Coin
		{
			get { return User != null ? User.Coin : stack; }
			set { if (User != null) User.Coin = value; else stack = value; }
		}
	}

	// One table of hold'em with one pot (a bet is capped at what the others can match, so no side pots).
	// Action types as the clients send them: 1 call or check, 2 raise, 3 all-in, 4 fold.
	public abstract class Table
	{
		public const int Wait = 1, Deal = 3, Flop = 4, Turn = 5, River = 6;
		public const int Call = 1, Raise = 2, AllIn = 3, Fold = 4;
		public static double RobotDelay = 0.6, TurnTime = 10, StreetDelay = 1.5, NextHand = 5, ChipDelay = 0.6;

		protected readonly Server server;
		public readonly Seat[] Seats;
		public readonly long Blind;
		public int Status = Wait;
		public int Banker = -1, Small = -1, Big = -1, Actor = -1;
		public long CurrentBet;
		public readonly List<int> Board = new List<int>();
		private readonly Random random;
		private readonly List<int> deck = new List<int>();
		private int step;
		private bool starting;

		protected Table(Server server, int seats, long blind, Random random)
		{
			this.server = server;
			Seats = new Seat[seats];
			Blind = blind;
			this.random = random;
		}

		public IEnumerable<Seat> Seated { get { return Seats.Where(s => s != null); } }

		public long Pot { get { return Seated.Sum(s => s.Put); } }

		public long ToCall(Seat s)
		{
			return Math.Min(CurrentBet - s.Bet, s.Coin);
		}

		public long MinAdd(Seat s)
		{
			return Math.Min(CurrentBet - s.Bet + 2 * Blind, s.Coin);
		}

		protected abstract void OnStart();
		protected abstract void OnTurn(Seat s);
		protected abstract void OnAction(Seat s, int type, long added);
		protected abstract void OnStreet();
		protected abstract void OnShowdown(List<Seat> shown);
		protected abstract void OnWin(List<KeyValuePair<Seat, long>> wins);
		protected abstract void OnLeft(Seat s);
		protected abstract void OnTopUp(List<Seat> seats);

		// What a robot brings to the table, and gets again when it has too little to play.
		public long RobotCoin;

		public bool Sit(Seat s, int chair)
		{
			if (chair < 0 || Seats[chair] != null)
			{
				return false;
			}
			s.Chair = chair;
			Seats[chair] = s;
			return true;
		}

		public void Leave(Seat s)
		{
			if (Seats[s.Chair] != s)
			{
				return;
			}
			if (s.Live && Status != Wait)
			{
				s.Folded = true;
				OnAction(s, Fold, 0);
			}
			Seats[s.Chair] = null;
			if (Status != Wait)
			{
				Gone += s.Put;
			}
			OnLeft(s);
			if (s.InHand && Status != Wait && s.Chair == Actor)
			{
				Advance();
			}
			else if (Status != Wait && Seated.Count(x => x.Live) == 1)
			{
				Finish();
			}
		}

		protected void Later(double seconds, Action action)
		{
			int at = step;
			Task.Delay(TimeSpan.FromSeconds(seconds)).ContinueWith(t =>
			{
				lock (server)
				{
					if (at == step)
					{
						action();
					}
				}
			});
		}

		// A hand starts when a player is seated with someone to play against.
		public void TryStart()
		{
			if (Status == Wait && !starting && Seated.Any(s => !s.Robot) && Seated.Count() > 1)
			{
				starting = true;
				Later(1, Start);
			}
		}

		protected virtual void Start()
		{
			starting = false;
			foreach (Seat s in Seated.ToList())
			{
				if (!s.Robot && !server.Sessions.Contains(s.Session))
				{
					Leave(s);
				}
			}
			List<Seat> broke = Seated.Where(s => s.Robot && s.Coin < 2 * Blind).ToList();
			foreach (Seat s in broke)
			{
				s.Coin = RobotCoin;
			}
			if (broke.Count > 0)
			{
				OnTopUp(broke);
			}
			foreach (Seat s in Seated)
			{
				s.InHand = s.Coin >= 2 * Blind;
				s.Folded = s.Acted = false;
				s.Bet = s.Put = 0;
				s.Cards = new int[0];
			}
			Board.Clear();
			if (Seated.Count(s => s.InHand) < 2 || !Seated.Any(s => !s.Robot))
			{
				return;
			}
			step++;
			deck.Clear();
			deck.AddRange(Enumerable.Range(0, 52));
			for (int i = deck.Count - 1; i > 0; i--)
			{
				int j = random.Next(i + 1);
				(deck[i], deck[j]) = (deck[j], deck[i]);
			}
			Banker = Next(Banker, s => s.InHand);
			Small = Next(Banker, s => s.InHand);
			Big = Next(Small, s => s.InHand);
			Pay(Seats[Small], Blind);
			Pay(Seats[Big], 2 * Blind);
			CurrentBet = 2 * Blind;
			int n = Seated.Count(s => s.InHand);
			for (int i = 0, c = Banker; i < n; i++)
			{
				c = Next(c, s => s.InHand);
				Seats[c].Cards = new[] { Draw(), Draw() };
			}
			Status = Deal;
			OnStart();
			Later(2 + 1.3 * n, () => Ask(Next(Big, CanAct)));
		}

		private int Draw()
		{
			int card = deck[deck.Count - 1];
			deck.RemoveAt(deck.Count - 1);
			return card;
		}

		private bool CanAct(Seat s)
		{
			return s.Live && s.Coin > 0;
		}

		public int Next(int chair, Func<Seat, bool> ok)
		{
			for (int i = 1; i <= Seats.Length; i++)
			{
				Seat s = Seats[((chair < 0 ? Seats.Length - 1 : chair) + i) % Seats.Length];
				if (s != null && ok(s))
				{
					return s.Chair;
				}
			}
			return -1;
		}

		private void Pay(Seat s, long coins)
		{
			s.Coin -= coins;
			s.Bet += coins;
			s.Put += coins;
		}

		private void Ask(int chair)
		{
			Actor = chair;
			step++;
			Seat s = Seats[chair];
			OnTurn(s);
			if (s.Robot)
			{
				Later(RobotDelay, () => Act(s, Call, 0));
			}
			else
			{
				Later(TurnTime, () => Act(s, ToCall(s) == 0 ? Call : Fold, 0));
			}
		}

		public void Act(Seat s, int type, long coins)
		{
			if (Status == Wait || s.Chair != Actor || Seats[s.Chair] != s)
			{
				return;
			}
			step++;
			long cap = Seated.Where(x => x != s && x.Live).Select(x => x.Bet + x.Coin).DefaultIfEmpty(0).Max() - s.Bet;
			long added = 0;
			if (type == Fold)
			{
				s.Folded = true;
			}
			else
			{
				added = type == Call ? ToCall(s) : type == AllIn ? s.Coin : Math.Min(Math.Max(coins, MinAdd(s)), s.Coin);
				added = Math.Min(added, Math.Max(cap, ToCall(s)));
				if (added == s.Coin && type == Raise)
				{
					type = AllIn;
				}
				Pay(s, added);
				if (s.Bet > CurrentBet)
				{
					CurrentBet = s.Bet;
					foreach (Seat x in Seated)
					{
						x.Acted = false;
					}
				}
			}
			s.Acted = true;
			OnAction(s, type, added);
			Advance();
		}

		private void Advance()
		{
			if (Seated.Count(s => s.Live) == 1)
			{
				Finish();
				return;
			}
			int next = Next(Actor, s => CanAct(s) && (!s.Acted || s.Bet < CurrentBet));
			if (next >= 0 && (Seated.Count(CanAct) > 1 || Seats[next].Bet < CurrentBet))
			{
				Ask(next);
				return;
			}
			Actor = -1;
			foreach (Seat s in Seated)
			{
				s.Bet = 0;
				s.Acted = false;
			}
			CurrentBet = 0;
			// The clients' chips take 0.5 s to reach the pot: the street waits for the bet that closed the round.
			Later(ChipDelay, Street);
		}

		private void Street()
		{
			if (Status == River)
			{
				Finish();
				return;
			}
			Status++;
			Board.AddRange(Status == Flop ? new[] { Draw(), Draw(), Draw() } : new[] { Draw() });
			OnStreet();
			Later(StreetDelay, Seated.Count(CanAct) > 1 ? () => Ask(Next(Banker, CanAct)) : Street);
		}

		private void Finish()
		{
			step++;
			List<Seat> live = Seated.Where(s => s.Live).ToList();
			long pot = Seated.Sum(s => s.Put) + Gone;
			Gone = 0;
			if (live.Count > 1)
			{
				OnShowdown(live);
				long top = live.Max(s => Hands.Best(Hand(s)).Score);
				live = live.Where(s => Hands.Best(Hand(s)).Score == top).ToList();
			}
			List<KeyValuePair<Seat, long>> wins = new List<KeyValuePair<Seat, long>>();
			for (int i = 0; i < live.Count; i++)
			{
				long share = pot / live.Count + (i == 0 ? pot % live.Count : 0);
				live[i].Coin += share;
				wins.Add(new KeyValuePair<Seat, long>(live[i], share));
			}
			foreach (Seat s in Seated.Where(x => x.InHand && x.Session?.User != null))
			{
				Profile.Record(s.Session.User, s.Put > (s.Chair == Small ? Blind : s.Chair == Big ? 2 * Blind : 0), wins.Where(w => w.Key == s).Sum(w => w.Value), s.Live ? Hand(s) : new List<int>());
			}
			Status = Wait;
			Actor = -1;
			OnWin(wins);
			starting = true;
			Later(NextHand, Start);
		}

		// Chips of players who left during the hand stay in the pot.
		public long Gone;

		public List<int> Hand(Seat s)
		{
			return s.Cards.Concat(Board).ToList();
		}
	}

	// Hold'em hand ranking: the best five of the cards, compared by Score; Type is the client's hand type number.
	// A card is 0..51: suit card / 13 (spade, heart, diamond, club), rank card % 13 (0 is a two, 12 an ace).
	public class Hands
	{
		public long Score;
		public int Type;
		public int[] Index = new int[0];

		public static Hands Best(IList<int> cards)
		{
			Hands best = new Hands { Score = -1 };
			int n = cards.Count;
			if (n < 5)
			{
				return new Hands();
			}
			for (int a = 0; a < n; a++)
				for (int b = a + 1; b < n; b++)
					for (int c = b + 1; c < n; c++)
						for (int d = c + 1; d < n; d++)
							for (int e = d + 1; e < n; e++)
							{
								int[] index = { a, b, c, d, e };
								Hands h = Five(index.Select(i => cards[i]).ToArray());
								if (h.Score > best.Score)
								{
									h.Index = index;
									best = h;
								}
							}
			return best;
		}

		private static Hands Five(int[] cards)
		{
			bool flush = cards.All(c => c / 13 == cards[0] / 13);
			List<int> values = cards.Select(c => c % 13 + 2).GroupBy(v => v).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key)
				.SelectMany(g => g).ToList();
			int[] counts = values.GroupBy(v => v).Select(g => g.Count()).OrderByDescending(x => x).ToArray();
			bool straight = counts.Length == 5 && (values[0] - values[4] == 4 || values.SequenceEqual(new[] { 14, 5, 4, 3, 2 }));
			if (straight && values[0] == 14 && values[1] == 5)
			{
				values = new List<int> { 5, 4, 3, 2, 1 };
			}
			int rank = straight && flush ? 8 : counts[0] == 4 ? 7 : counts[0] == 3 && counts[1] == 2 ? 6 : flush ? 5 : straight ? 4
				: counts[0] == 3 ? 3 : counts[0] == 2 && counts[1] == 2 ? 2 : counts[0] == 2 ? 1 : 0;
			long score = rank;
			foreach (int v in values)
			{
				score = score * 15 + v;
			}
			return new Hands { Score = score, Type = rank == 8 && values[0] == 14 ? 1 : 10 - rank };
		}
	}
}
