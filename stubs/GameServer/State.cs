// Stand-in for the game server's per-user state: one entry a user, made on first use.
using System.Collections.Generic;

namespace GameServer
{
	public static class State
	{
		public static V Of<V>(Dictionary<long, V> all, long id) where V : new()
		{
			V v;
			if (!all.TryGetValue(id, out v))
			{
				all[id] = v = new V();
			}
			return v;
		}
	}
}
