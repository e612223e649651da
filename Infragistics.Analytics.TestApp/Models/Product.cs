namespace Infragistics.Analytics.TestApp.Models
{
    /// <summary>
    /// Represents a product in a product catalog.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Gets/sets the product ID of the product.
        /// </summary>
        public int ProductID { get; set; }

        /// <summary>
        /// Gets/sets the title/name of the product.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets/sets the description of the product.
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// Gets/sets whether this product is currently available for sale.
        /// </summary>
        public bool IsAvailable { get; set; }
    }
}
