namespace SharpGoogleChart
{
    /// <summary>
    /// Chart area wrapper
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(GenericConverter<ChartSize>))]
    public class ChartSize
    {

        /// <summary>
        /// Both stay 0 after the parameterless constructor; nothing checks that a size was set
        /// later.
        /// </summary>
        private int _width = 0;
        private int _height = 0;

        /// <summary>
        /// Simple constructor. No width or height passed.
        /// </summary>
        public ChartSize()
        {
        }

        /// <summary>
        /// Constructor that accepts width and height.
        /// </summary>
        /// <param name="width">Width</param>
        /// <param name="height">Height</param>
        public ChartSize(int width, int height)
        {
            // Values pass through the setters unchecked; zero or negative sizes are kept as given.
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Width of chart area
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// Height of chart area
        /// </summary>
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }
    }
}
