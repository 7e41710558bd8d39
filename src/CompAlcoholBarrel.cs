/*
 * Gives the barrel typed access to its properties by casting the comp's props.
 */
using RimWorld;
using Verse;

namespace VGDrinks
{
    public class CompAlcoholBarrel : ThingComp
    {
        public CompProperties_AlcoholBarrel Props
        {
            get => (CompProperties_AlcoholBarrel)base.props;
        }
    }
}
