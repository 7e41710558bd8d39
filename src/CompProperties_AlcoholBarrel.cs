/*
 * Holds the product def name and tick target, and makes the barrel comp their comp class.
 */
using RimWorld;
using Verse;

namespace VGDrinks
{
    public class CompProperties_AlcoholBarrel : CompProperties
    {
        public string product;

        public int fermentTicks;

        public CompProperties_AlcoholBarrel()
        {
            compClass = typeof(CompAlcoholBarrel);
        }
    }
}
