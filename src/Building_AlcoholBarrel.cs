/*
 * Counts rare ticks toward a target read from the comp's properties, then places the named product
 * nearby and destroys itself. The count is saved with the map and shown as a percentage in the
 * inspect pane. The comp is fetched in SpawnSetup, so ticking and inspection depend on spawning
 * first.
 */
using RimWorld;
using System;
using System.Linq;
using System.Text;
using Verse;

namespace VGDrinks
{
    class Building_AlcoholBarrel : Building
    {
        CompAlcoholBarrel alcoholBarrelComp;

        private int fermentTicks;

        private int TargetTicks
        {
            get => alcoholBarrelComp.Props.fermentTicks;
        }
        public override void ExposeData()
        {
            base.ExposeData();
            Scribe_Values.LookValue(ref fermentTicks, "fermentTicks");
        }

        public override void SpawnSetup(Map map)
        {
            base.SpawnSetup(map);
            alcoholBarrelComp = this.GetComp<CompAlcoholBarrel>();
        }

        public override void TickRare()
        {
            base.TickRare();
            if (fermentTicks < TargetTicks)  
            {
                fermentTicks++;
            }
            // Checked after the increment, so a target of zero places the product on the first
            // rare tick.
            if (fermentTicks >= TargetTicks)
            {
                PlaceProduct();
            }
        }

        private void PlaceProduct()
        {
            GenPlace.TryPlaceThing(ThingMaker.MakeThing(ThingDef.Named(alcoholBarrelComp.Props.product), null), base.Position, base.Map, ThingPlaceMode.Near);
            this.Destroy();
        }

        public override string GetInspectString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(base.GetInspectString());
            if (stringBuilder.Length > 0)
            {
                stringBuilder.AppendLine();
            }
            // With 150 of 600 ticks done, this shows "Progress: (25.00%)".
            stringBuilder.AppendLine($"Progress: ({(((float)fermentTicks / TargetTicks) * 100.0f).ToString("#0.00")}%)");
            return stringBuilder.ToString();
        }
    }
}
