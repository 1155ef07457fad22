using System;
using System.Linq;
using System.Drawing;
using ReceiptCapture;

namespace Sample
{
    // This class helps to store and convert the information about a receipt field.
    public class ReceiptField
    {
        private string fieldType;
		private string fieldValue;
        #region Region convert
		private Rectangle rectangleOnReceipt;
        #endregion Region convert
        private Color color;

        // Standard colors for different fields
        public static Color fieldColor = Color.Green;
        public static Color lineItemNameColor = Color.LightGreen;
        public static Color lineItemTotalColor = Color.Yellow;
        public static Color selectedFieldColor = Color.Blue;

		// Create a new object initialized by received values
		public ReceiptField(string _fieldType, string _fieldValue, IRegion region, Color _color)
		{
			fieldType = _fieldType;
			fieldValue = _fieldValue;
			// A null region gives Rectangle.Empty, so fields without a position still get built.
			rectangleOnReceipt = convertRegionToRectangle(region);
            color = _color;
		}

        // Create a new object initialized by received values
        public ReceiptField(string _fieldType, string _fieldValue, IRegion region)
        {
            fieldType = _fieldType;
            fieldValue = _fieldValue;
            rectangleOnReceipt = convertRegionToRectangle(region);
            color = fieldColor;
        }

		public string FieldType
		{
			get { return fieldType; }
		}

        public string FieldValue
		{
			get { return fieldValue; }
		}

		public Rectangle Region {
			get { return rectangleOnReceipt; }
		}

		public Color FieldColor {
			get { return color; }
		}

        #region Region convert

		// Convert the recognized areas received from the engine in the form suitable 
        // for displaying on the form (Rectangle).
        public static Rectangle convertRegionToRectangle(IRegion region) {
            // Null is allowed, for example for the purchase type, and comes back as an empty
            // rectangle that needs no highlight.
            if (region == null) return Rectangle.Empty;
            return new Rectangle() {
                X = region.BoundingRectangle.Left,
                Y = region.BoundingRectangle.Top,
                Width = region.BoundingRectangle.Width,
                Height = region.BoundingRectangle.Height};
		}

        #endregion Region convert
	}
}
