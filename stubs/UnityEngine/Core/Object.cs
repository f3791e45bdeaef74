// Stand-in for UnityEngine.Object (Unity engine), only the members this project calls.
namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = !x, yNull = !y;
			if (xNull || yNull)
				return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) => !(x == y);

		public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

		public override int GetHashCode() => base.GetHashCode();

		internal Object CloneAsset() => (Object)MemberwiseClone();

		public static Object Instantiate(Object original) => EngineHost.Clone(original);

		public static T Instantiate<T>(T original) where T : Object => (T)EngineHost.Clone(original);

		public static void Destroy(Object obj, float t = 0f) => EngineHost.DestroyLater(obj, t);

		/// <summary>
		/// allowDestroyingAssets is ignored here; Unity refuses to destroy assets unless it is
		/// true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false) => EngineHost.DestroyNow(obj);

		public static void DontDestroyOnLoad(Object target) => EngineHost.KeepOnLoad(target);
	}
}
