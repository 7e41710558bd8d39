// A plain stand-in for the game that loads this mod: only what the mod and the example call.
using System;
using System.Collections.Generic;
using RimWorld;

namespace Verse
{
    public class Thing
    {
        public ThingDef def;
        public IntVec3 Position;
        public Map Map;

        public virtual void ExposeData()
        {
        }

        public virtual void TickRare()
        {
        }

        public virtual string GetInspectString()
        {
            return "";
        }

        public virtual void SpawnSetup(Map map)
        {
            Map = map;
            map.things.Add(this);
        }

        public void Destroy()
        {
            Map.things.Remove(this);
        }

        public T GetComp<T>() where T : ThingComp, new()
        {
            // Each call builds a new comp that holds only the matching props, so nothing set on a
            // comp lasts between calls, unlike RimWorld, which returns the thing's own comp.
            return new T { props = def.comps.Find(p => p.compClass == typeof(T)) };
        }
    }

    public class Building : Thing
    {
    }

    public class ThingComp
    {
        public CompProperties props;
    }

    public class CompProperties
    {
        public Type compClass;
    }

    public class ThingDef
    {
        public static Dictionary<string, ThingDef> defs = new Dictionary<string, ThingDef>();
        public string defName;
        public Type thingClass;
        public List<CompProperties> comps;

        public static ThingDef Named(string defName)
        {
            return defs[defName];
        }
    }

    public static class ThingMaker
    {
        public static Thing MakeThing(ThingDef def, ThingDef stuff)
        {
            Thing thing = (Thing)Activator.CreateInstance(def.thingClass);
            thing.def = def;
            return thing;
        }
    }

    public static class GenPlace
    {
        public static void TryPlaceThing(Thing thing, IntVec3 center, Map map, ThingPlaceMode mode)
        {
            // The thing always lands on the given cell, unlike the game, where Near mode may
            // choose a nearby cell.
            thing.Position = center;
            thing.SpawnSetup(map);
        }
    }

    public class Map
    {
        public List<Thing> things = new List<Thing>();
    }

    public struct IntVec3
    {
        public int x;
        public int z;
    }

    public static class Scribe_Values
    {
        public static bool loading;
        public static Dictionary<string, object> saved = new Dictionary<string, object>();

        public static void LookValue<T>(ref T value, string label)
        {
            if (loading)
            {
                value = (T)saved[label];
            }
            else
            {
                saved[label] = value;
            }
        }
    }
}

namespace RimWorld
{
    public enum ThingPlaceMode
    {
        Near
    }
}
