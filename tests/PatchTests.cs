/*
 * Tests what GetApparelDefs and GetBodyTypeDef return once StatueOfColonistAC.Main's static
 * constructor has run. Pawns carry separate own and appearance defs, and Assert.Same compares
 * references, so each result shows which source it came from.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using System.Runtime.CompilerServices;
using AppearanceClothes;
using RimWorld;
using Verse;
using Xunit;
using static StatueOfColonist.StatueOfColonistData;

public class StatuePatchTests
{
	static readonly BodyTypeDef Own = new(), Shown = new();
	static readonly ThingDef OwnDef = new(), ShownDef = new();

	/// <summary>
	/// Runs once before any test here, so Main's static setup is in effect for every test.
	/// </summary>
	static StatuePatchTests() => RuntimeHelpers.RunClassConstructor(Type.GetType("StatueOfColonistAC.Main, StatueOfColonistAC").TypeHandle);

	static Pawn MakePawn(bool shown, List<Thing> clothes) => new()
	{
		bodyType = Own,
		apparel = [new() { def = OwnDef }],
		comps = [new CompAppearanceClothes { ShowAppearanceClothes = shown, AppearanceClothes = clothes, AppearanceBodyTypeDef = Shown }],
	};

	[Fact]
	public void ShownApparelGivesAppearanceDefs() => Assert.Same(ShownDef, Assert.Single(GetApparelDefs(MakePawn(true, [new() { def = ShownDef }]))));

	[Fact]
	public void ShownBodyTypeGivesAppearanceBodyType() => Assert.Same(Shown, GetBodyTypeDef(MakePawn(true, [])));

	[Fact]
	public void OwnResultStaysWhenOffEmptyWithoutComponentOrNull()
	{
		// Showing is off here, so the pawn's own apparel must stay despite the non-empty
		// appearance list.
		Assert.Same(OwnDef, Assert.Single(GetApparelDefs(MakePawn(false, [new()]))));
		Assert.Same(Own, GetBodyTypeDef(MakePawn(false, [])));
		Assert.Same(OwnDef, Assert.Single(GetApparelDefs(MakePawn(true, []))));
		// A pawn with no component and no apparel is expected to give an empty list, not null.
		Assert.Empty(GetApparelDefs(new()));
		Assert.Same(Own, GetBodyTypeDef(new() { bodyType = Own }));
		Assert.Null(GetApparelDefs(null));
		Assert.Null(GetBodyTypeDef(null));
	}
}
