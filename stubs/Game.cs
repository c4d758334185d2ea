// Stand-in for the game: only what the mod uses.
using RimWorld;

namespace Verse
{
	public class StaticConstructorOnStartupAttribute : Attribute { }
	public class Def { public string defName; }
	public class ThingDef : Def { }
	public class Thing { public ThingDef def; }
	public class ThingComp { }
	/// <summary>
	/// Unlike the game's Pawn, which is a Thing, this one derives from nothing.
	/// </summary>
	public class Pawn
	{
		public List<ThingComp> comps = [];
		public List<Thing> apparel = [];
		public BodyTypeDef bodyType;
		public T GetComp<T>() where T : ThingComp => (T)comps.Find(comp => comp is T);
	}
	public static class GenCollection
	{
		public static bool NullOrEmpty<T>(this List<T> list) => list == null || list.Count == 0;
	}
}

namespace RimWorld { public class BodyTypeDef : Verse.Def { } }

namespace UnityEngine { class Placeholder { } }
