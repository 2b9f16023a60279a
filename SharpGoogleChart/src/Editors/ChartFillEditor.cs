/*
 * Collection editor for the property grid whose add button offers exactly three fill kinds:
 * gradient, solid and stripes.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace SharpGoogleChart.Editors
{
    public class ChartFillEditor : CollectionEditor
    {
        public ChartFillEditor(Type type)
            : base(type)
        {}

        protected override Type[] CreateNewItemTypes()
        {
            return new Type[]
            {
                typeof(ChartFillGradient),
                typeof(ChartFillSolid),
                typeof(ChartFillStripes)
            };
        }

    }
}
