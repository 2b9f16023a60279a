/*
 * Reads the web pie chart's properties through TypeDescriptor, as a property grid does, and checks
 * that ChartSize is displayed and rebuilt through its converter. It also checks that ChartFills is
 * edited as a collection offering three fill types. The invariant culture is set before each test
 * so that converter text is predictable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using SharpGoogleChart;
using SharpGoogleChart.Editors;
using Xunit;

namespace SharpGoogleChart.Tests
{
    /// <summary>
    /// The chart controls' properties as a designer's property grid reads and edits them.
    /// </summary>
    public class DesignerTests
    {
        /// <summary>
        /// The descriptors come from the web control type, so the attributes on its properties
        /// decide which converters and editors are returned.
        /// </summary>
        private readonly PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(SharpGoogleChart.Web.PieChart));

        public DesignerTests()
        {
            // The converter joins sub-properties with the culture's list separator.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void ChartSizeIsShownAndRebuiltThroughItsConverter()
        {
            PropertyDescriptor property = properties["ChartSize"];
            TypeConverter converter = property.Converter;
            ChartSize size = (ChartSize)property.GetValue(new SharpGoogleChart.Web.PieChart());
            // This expected text depends on the invariant list separator, a comma, and on the
            // default 250x100 size.
            Assert.Equal("Width=[250],Height=[100]", converter.ConvertToString(size));
            Assert.True(converter.GetPropertiesSupported());
            Assert.Equal(2, converter.GetProperties(size).Count);

            Hashtable values = new Hashtable();
            values["Width"] = 300;
            // Only Width is supplied, and the missing Height comes back as 0, not the 100 default.
            ChartSize created = (ChartSize)converter.CreateInstance(null, values);
            Assert.Equal(300, created.Width);
            Assert.Equal(0, created.Height);
        }

        [Fact]
        public void ChartFillsAreEditedAsGradientSolidOrStripes()
        {
            PropertyDescriptor property = properties["ChartFills"];
            Assert.Equal("(Collection)", property.Converter.ConvertToString(property.GetValue(new SharpGoogleChart.Web.PieChart())));

            ChartFillEditor editor = (ChartFillEditor)property.GetEditor(typeof(UITypeEditor));
            // CreateNewItemTypes is non-public, so it is reached by reflection; the types it
            // returns are the ones the collection editor offers to create.
            MethodInfo method = typeof(ChartFillEditor).GetMethod("CreateNewItemTypes", BindingFlags.Instance | BindingFlags.NonPublic);
            Type[] types = (Type[])method.Invoke(editor, null);
            Assert.Equal(new Type[] { typeof(ChartFillGradient), typeof(ChartFillSolid), typeof(ChartFillStripes) }, types);
        }
    }
}
