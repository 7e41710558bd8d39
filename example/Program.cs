/*
 * Runs the mod's barrel without the game: it spawns a barrel whose class is found by name in the
 * mod's assembly, ticks it while printing its inspect text, saves and reloads it on tick 2, then
 * lists what is on the map.
 */
using System;
using System.Collections.Generic;
using RimWorld;
using VGDrinks;
using Verse;

ThingDef.defs["Beer"] = new ThingDef { defName = "Beer", thingClass = typeof(Thing) };
ThingDef barrelDef = new ThingDef
{
    thingClass = typeof(CompAlcoholBarrel).Assembly.GetType("VGDrinks.Building_AlcoholBarrel"),
    comps = new List<CompProperties> { new CompProperties_AlcoholBarrel { product = "Beer", fermentTicks = 4 } }
};
Map map = new Map();
IntVec3 cell = new IntVec3 { x = 5, z = 7 };
Thing barrel = ThingMaker.MakeThing(barrelDef, null);
GenPlace.TryPlaceThing(barrel, cell, map, ThingPlaceMode.Near);
// The check reads the barrel variable each pass, so after the reload it tracks the new barrel.
for (int tick = 1; map.things.Contains(barrel); tick++)
{
    Console.Write(barrel.GetInspectString());
    barrel.TickRare();
    if (tick == 2)
    {
        // Loading is still false here, so this call writes to Scribe_Values.saved, and the fresh
        // barrel's call below reads those values back.
        barrel.ExposeData();
        barrel.Destroy();
        Scribe_Values.loading = true;
        barrel = ThingMaker.MakeThing(barrelDef, null);
        barrel.ExposeData();
        GenPlace.TryPlaceThing(barrel, cell, map, ThingPlaceMode.Near);
        Console.WriteLine("Saved and loaded.");
    }
}
foreach (Thing thing in map.things)
{
    Console.WriteLine($"{thing.def.defName} at ({thing.Position.x}, {thing.Position.z})");
}
