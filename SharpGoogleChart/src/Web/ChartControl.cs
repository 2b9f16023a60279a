using System;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing;

namespace SharpGoogleChart.Web
{
    /// <summary>
    /// Abstract class that defines the base for all Chart Compatible Web Controls.
    /// </summary>
    public abstract class ChartControl : System.Web.UI.WebControls.Image
    {
        /// <summary>
        /// Every chart property below reads and writes through this field. It must be set before
        /// any of them is touched, including from markup, or they throw.
        /// </summary>
        private Chart chart;

        [Browsable(false)]
        public Chart Chart
        {
            get { return chart; }
            set { chart = value; }
        }

        #region Properties
        /// <summary>
        /// Gets a collection containing the Chart Fills..
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Web.UI.ControlCollection"></see> containing the Chart Fills..</returns>
        [Category("Custom")]
        [PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(Editors.ChartFillEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Gets a collection containing the Chart Fills. This property returns the same collection than the Controls property."), TypeConverter(typeof(GenericCollectionConverter<WizardStep>))]
        public GenericCollection<ChartFill> ChartFills
        {
            // Hands out the chart's own collection, so edits through the control change the chart
            // directly.
            get { return chart.ChartFills; }
            set { chart.ChartFills = value; }
        }

        [Category("Custom")]
        [PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GenericCollection<Color> Colors
        {
            get { return chart.Colors; }
            set { chart.Colors = value; }
        }

        [Category("Custom")]
        [PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartSize ChartSize
        {
            get { return chart.Size; }
            set { chart.Size = value; }
        }

        [Category("Custom")]
        [PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string Title
        { 
            get { return chart.Title; }
            set { chart.Title = value; }
        }

        [Category("Custom")]
        [PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Color TitleColor
        {
            get { return chart.TitleColor; }
            set { chart.TitleColor = value; }
        }

        [Category("Custom")]
        [PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int TitleFontSize
        {
            get { return chart.TitleFontSize; }
            set { chart.TitleFontSize = value; }
        }
        #endregion Properties

        #region Base Class Hiding
        /// <summary>
        /// Height, Width and ImageUrl are hidden from the grid because they come from the chart.
        /// OnInit sets the size and OnPreRender overwrites the URL.
        /// </summary>
        [Browsable(false)]
        public override Unit Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        [Browsable(false)]
        public override Unit Width
        {
            get
            {
                return base.Width;
            }

            set
            {
                base.Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the URL
        /// </summary>
        /// <value></value>
        /// <returns>A type of <see cref="T:System.String"></see>.</returns>
        [Browsable(false)]
        public override string ImageUrl
        {
            get
            {
                return base.ImageUrl;
            }
            set
            {
                base.ImageUrl = value;
            }
        }

        #endregion Base Class Hiding

        /// <summary>
        /// Raises the Init event
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The chart size is copied into pixel dimensions at Init only, so later ChartSize
            // changes do not reach Height and Width.
            Height = new Unit(this.ChartSize.Height, UnitType.Pixel);
            Width = new Unit(this.ChartSize.Width, UnitType.Pixel);
        }

        /// <summary>
        /// Raises the Load event
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Raises the PreRender event
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Built at PreRender so changes made during Load and event handling are included. Any
            // ImageUrl set earlier is replaced.
            ImageUrl = chart.ToString();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
