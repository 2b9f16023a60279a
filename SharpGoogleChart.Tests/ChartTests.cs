/*
 * Builds each chart type, fill and data series the way calling code would, then compares the
 * rendered text with exact expected addresses, which pins down parameter order, defaults such as
 * the 250x100 size, and escaping. The Encoder cases show how the data encoding is chosen from the
 * size and kind of the values, and how several series share one encoding. xUnit creates a fresh
 * instance for every test, so the constructor's culture switch runs before each case.
 */
using System;
using System.Drawing;
using System.Globalization;
using SharpGoogleChart;
using SharpGoogleChart.Charts;
using Xunit;

namespace SharpGoogleChart.Tests
{
    /// <summary>
    /// Chart addresses, fills and data encodings, built as a caller builds them.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// Every expected address starts with this base followed by a query string, and ToString
        /// output is compared with it character for character.
        /// </summary>
        private const string Service = "http://chart.apis.google.com/chart";

        /// <summary>
        /// Under this culture 75m would format as 75,0, so every case checks that numbers are still
        /// written with a point.
        /// </summary>
        public ChartTests()
        {
            // A culture with a decimal comma: addresses must still carry a decimal point.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        }

        [Fact]
        public void LineChartHasTypeSizeAndLegend()
        {
            LineChart chart = new LineChart();
            chart.ChartLegend.Labels.Add("a");
            chart.ChartLegend.Labels.Add("b & c");
            // The legend follows the size as chdl, with labels joined by a bar; inside a label
            // spaces become plus signs and the ampersand becomes %26, so it cannot end the
            // parameter.
            Assert.Equal(Service + "?cht=lxy&chs=250x100&chdl=a|b+%26+c", chart.ToString());
        }

        [Fact]
        public void PieChartEncodesItemsAndLabels()
        {
            PieChart chart = new PieChart();
            chart.AddItem("Oscar", 75);
            chart.AddItem("Nina & Co", 25);
            // With no type set the pie renders as p3, values go out as text with one decimal
            // place, and the order is type, data, labels, size.
            Assert.Equal(Service + "?cht=p3&chd=t:75.0,25.0&chl=Oscar|Nina+%26+Co&chs=250x100", chart.ToString());
            chart.PieChartType = PieChartType.TwoDimensional;
            Assert.StartsWith(Service + "?cht=p&chd=", chart.ToString());
        }

        [Fact]
        public void BarChartJoinsSeriesColorsAndLegend()
        {
            BarChart chart = new BarChart();
            chart.AddItem("Oscar", new decimal[] { 25, 50, 15, 10 }, Color.Red);
            chart.AddItem("Paul", new decimal[] { 10, 15, 50, 25 }, Color.Blue);
            chart.ChartLegend.Labels.Add("Oscar");
            chart.ChartLegend.Labels.Add("Paul");
            chart.BarChartType = BarChartType.VerticalStacked;
            // Both series share one simple encoding, one character per value counting from A for
            // 0, so 25, 50, 15, 10 become ZyPK; series are separated by a comma and colours become
            // six hex digits in chco.
            Assert.Equal(Service + "?cht=bvs&chd=s:ZyPK,KPyZ&chco=FF0000,0000FF&chs=250x100&chdl=Oscar|Paul", chart.ToString());
        }

        [Fact]
        public void VennChartHasTypeSizeAndLegend()
        {
            VennChart chart = new VennChart();
            chart.ChartLegend.Labels.Add("A");
            Assert.Equal(Service + "?cht=v&chs=250x100&chdl=A", chart.ToString());
        }

        [Fact]
        public void ScatterChartHasTypeAndSize()
        {
            Assert.Equal(Service + "?cht=s&chs=250x100", new ScatterChart().ToString());
        }

        [Fact]
        public void SharedPropertiesFollowTheType()
        {
            ScatterChart chart = new ScatterChart();
            chart.Title = "Oscar & Paul\r#1 100% Café";
            chart.TitleColor = Color.Red;
            chart.TitleFontSize = 12;
            chart.Colors.Add(Color.Blue);
            ChartFillSolid solid = new ChartFillSolid();
            solid.Color = Color.Yellow;
            chart.ChartFills.Add(solid);
            chart.ChartFills.Add(new ChartFillSolid());
            chart.Size = new ChartSize(300, 150);
            // The carriage return becomes a bar, #, % and & are percent-escaped, and é is written
            // as its two UTF-8 bytes in lowercase hex; a fill left at its defaults renders as a
            // white background.
            Assert.Equal(Service + "?cht=s&chtt=Oscar+%26+Paul|%231+100%25+Caf%c3%a9&chts=FF0000,12&chco=0000FF&chf=bg,s,FFFF00|bg,s,FFFFFF&chs=300x150", chart.ToString());
        }

        [Fact]
        public void BlankTitleLeavesOutTitleAndStyle()
        {
            ScatterChart chart = new ScatterChart();
            chart.Title = "  ";
            // A whitespace-only title counts as blank, so neither chtt nor chts is written.
            Assert.Equal(Service + "?cht=s&chs=250x100", chart.ToString());
        }

        [Fact]
        public void FillsRenderAreaTypeAngleAndColors()
        {
            ChartFillSolid solid = new ChartFillSolid();
            solid.Color = Color.Yellow;
            Assert.Equal("bg,s,FFFF00", solid.ToString());

            ChartFillGradient gradient = new ChartFillGradient();
            gradient.Colors.Add(new LinearGradientColor(Color.Navy, 0.25m));
            // At the default angle 0, each colour is followed by its offset, printed with a point
            // despite the culture.
            Assert.Equal("bg,lg,0,000080,0.25", gradient.ToString());
            gradient.Colors.Add(new LinearGradientColor(Color.White, 1));
            Assert.Equal("bg,lg,0,000080,0.25,FFFFFF,1", gradient.ToString());

            ChartFillStripes stripes = new ChartFillStripes();
            stripes.ChartFillArea = ChartFillArea.Chart;
            stripes.Angle = 45;
            stripes.Colors.Add(new LinearStripeColor(Color.Red, 0.2m));
            stripes.Colors.Add(new LinearStripeColor(Color.White, 0.2m));
            Assert.Equal("c,ls,45,FF0000,0.2,FFFFFF,0.2", stripes.ToString());
        }

        [Fact]
        public void FillAnglesOutsideZeroToNinetyThrow()
        {
            ChartFillGradient gradient = new ChartFillGradient();
            ChartFillStripes stripes = new ChartFillStripes();
            gradient.Angle = 90;
            stripes.Angle = 0;
            // Assert.Throws matches only the exact type, so the setters must throw a plain
            // Exception and not a subclass.
            Assert.Throws<Exception>(() => gradient.Angle = -1);
            Assert.Throws<Exception>(() => gradient.Angle = 91);
            Assert.Throws<Exception>(() => stripes.Angle = -1);
            Assert.Throws<Exception>(() => stripes.Angle = 91);
            // The rejected assignments leave the last valid angle in place.
            Assert.Equal(90, gradient.Angle);
        }

        [Fact]
        public void UnknownEnumValuesThrow()
        {
            BarChart bar = new BarChart();
            bar.BarChartType = (BarChartType)99;
            // The setter accepts an undefined value, and the failure appears only when rendering
            // looks up its code.
            Assert.Throws<Exception>(() => bar.ToString());
            PieChart pie = new PieChart();
            pie.PieChartType = (PieChartType)99;
            Assert.Throws<Exception>(() => pie.ToString());
            ChartFillSolid solid = new ChartFillSolid();
            solid.ChartFillArea = (ChartFillArea)99;
            Assert.Throws<Exception>(() => solid.ToString());
        }

        [Fact]
        public void BarChartTypesMapToTheirCodes()
        {
            BarChart chart = new BarChart();
            Assert.StartsWith(Service + "?cht=bhs&", chart.ToString());
            chart.BarChartType = BarChartType.HorizontalGrouped;
            Assert.StartsWith(Service + "?cht=bhg&", chart.ToString());
            chart.BarChartType = BarChartType.VerticalGrouped;
            Assert.StartsWith(Service + "?cht=bvg&", chart.ToString());
        }

        [Fact]
        public void EncoderPicksSimpleTextOrExtended()
        {
            // Whole numbers up to 61 fit the simple alphabet: 0 is A, 26 is a and 61 is 9.
            Assert.Equal("&chd=s:Aa9", Encoder.Encode(new int[] { 0, 26, 61 }));
            Assert.Equal("&chd=t:12.3,4.0", Encoder.Encode(new decimal[] { 12.34m, 4 }));
            Assert.Equal("&chd=e:..", Encoder.Encode(new int[] { 4095 }));
            // When the largest value exceeds 4095, the series is rescaled so that this maximum
            // maps to .., and 2500 lands on gA, which is 2048.
            Assert.Equal("&chd=e:..gA", Encoder.Encode(new int[] { 5000, 2500 }));
        }

        [Fact]
        public void EncodingThresholds()
        {
            Assert.Equal("&chd=e:A-", Encoder.Encode(new int[] { 62 }));
            // For decimals, simple encoding stops at 60, 61 to 100 go as text, and 101 goes
            // extended as B (one 64) and l (37).
            Assert.Equal("&chd=s:8", Encoder.Encode(new decimal[] { 60 }));
            Assert.Equal("&chd=t:61.0", Encoder.Encode(new decimal[] { 61 }));
            Assert.Equal("&chd=t:100.0", Encoder.Encode(new decimal[] { 100 }));
            Assert.Equal("&chd=e:Bl", Encoder.Encode(new decimal[] { 101 }));
        }

        [Fact]
        public void SeriesShareOneEncoding()
        {
            GenericCollection<decimal[]> list = new GenericCollection<decimal[]>();
            list.Add(new decimal[] { 10, 20 });
            list.Add(new decimal[] { 60 });
            Assert.Equal("&chd=s:KU,8", Encoder.Encode(list));
            list.Add(new decimal[] { 61 });
            // A single 61 moves every series to extended, not to text as a lone decimal array
            // would.
            Assert.Equal("&chd=e:AKAU,A8,A9", Encoder.Encode(list));
            list[2] = new decimal[] { 1.5m };
            Assert.Equal("&chd=e:AKAU,A8,AC", Encoder.Encode(list));
            list[0] = new decimal[] { 5000 };
            // With 5000 present, all series are rescaled against it, so 60 shrinks to Ax, which is
            // 49.
            Assert.Equal("&chd=e:..,Ax,AC", Encoder.Encode(list));
        }
    }
}
