// Stand-in for the appearance-clothes mod's component.
using RimWorld;
using Verse;

namespace AppearanceClothes;

public class CompAppearanceClothes : ThingComp
{
	public bool ShowAppearanceClothes;
	public List<Thing> AppearanceClothes = [];
	public BodyTypeDef AppearanceBodyTypeDef;
}
