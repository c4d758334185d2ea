/*
 * Runs every startup static constructor in the StatueOfColonistAC assembly. It then prints the
 * apparel def names and body type def name that StatueOfColonistData reports for a sample pawn.
 */
#:project ../src
#:property PublishAot=false
using System.Reflection;
using System.Runtime.CompilerServices;
using AppearanceClothes;
using Verse;
using static StatueOfColonist.StatueOfColonistData;

foreach (var type in Assembly.Load("StatueOfColonistAC").GetTypes())
	if (type.IsDefined(typeof(StaticConstructorOnStartupAttribute)))
		RuntimeHelpers.RunClassConstructor(type.TypeHandle);

Thing Item(string name) => new() { def = new() { defName = name } };
var pawn = new Pawn { bodyType = new() { defName = "Male" }, apparel = [Item("Parka")] };
// Command-line arguments become the appearance clothes, one item per def name; with no arguments
// the list is empty.
pawn.comps.Add(new CompAppearanceClothes { ShowAppearanceClothes = true, AppearanceClothes = [.. args.Select(Item)], AppearanceBodyTypeDef = new() { defName = "Thin" } });
foreach (var def in GetApparelDefs(pawn))
	Console.WriteLine(def.defName);
Console.WriteLine(GetBodyTypeDef(pawn).defName);
