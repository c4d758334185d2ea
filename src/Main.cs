/*
 * Makes colonist statues use a pawn's appearance-clothes settings for apparel and body type. A
 * startup static constructor applies the Harmony patches, and two postfixes then replace the
 * results of the statue data's lookups. The original result stays when the pawn is null, has no
 * component, or has the option off.
 */
using System.Collections.Generic;
using System.Reflection;
using RimWorld;
using StatueOfColonist;
using Verse;
using UnityEngine;
using HarmonyLib;
using AppearanceClothes;

namespace StatueOfColonistAC
{
	[StaticConstructorOnStartup]
	internal class Main
	{
		static Main()
		{
			// 创建一个 harmony 实例。
			var harmony = new Harmony("com.solbedor.statueofcolonistacpatch");
			// PatchAll finds every HarmonyPatch-attributed class in this assembly, so both postfix
			// classes below are applied here.
			harmony.PatchAll(Assembly.GetExecutingAssembly());
		}
	}

    [HarmonyPatch(typeof(StatueOfColonistData))]
    [HarmonyPatch("GetApparelDefs")]
    class StatueOfColonistData_GetApparelDefs_Patch
    {
        static void Postfix(Pawn p, ref List<ThingDef> __result)
        {
            if (p != null)
            {
                var compAC = p.GetComp<CompAppearanceClothes>();

                // A null or empty appearance list leaves the original apparel defs in place rather
                // than returning an empty list.
                if (compAC != null && compAC.ShowAppearanceClothes && !compAC.AppearanceClothes.NullOrEmpty())
                {
                    __result = compAC.AppearanceClothes.ConvertAll((Thing ap) => ap.def);
                }
            }
        }
    }

    [HarmonyPatch(typeof(StatueOfColonistData))]
    [HarmonyPatch("GetBodyTypeDef")]
    class StatueOfColonistData_GetBodyTypeDef_Patch
    {
        static void Postfix(Pawn p, ref BodyTypeDef __result)
        {
            if (p != null)
            {
                var compAC = p.GetComp<CompAppearanceClothes>();

                // Unlike the apparel patch, there is no emptiness check: the body type is replaced
                // whenever the option is on.
                if (compAC != null && compAC.ShowAppearanceClothes)
                {
                    __result = compAC.AppearanceBodyTypeDef;
                }
            }
        }
    }
}
