// Stand-in for the statue mod: gives the pawn's own apparel and body type.
using RimWorld;
using Verse;

namespace StatueOfColonist;

public class StatueOfColonistData
{
	public static List<ThingDef> GetApparelDefs(Pawn p) => p?.apparel.ConvertAll(a => a.def);
	public static BodyTypeDef GetBodyTypeDef(Pawn p) => p?.bodyType;
}
