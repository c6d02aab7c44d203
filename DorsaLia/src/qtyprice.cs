namespace DorsaLia
{
    /// <summary>
    /// Holds one quantity and price pair, both public, writable doubles.
    /// </summary>
    class qtyprice
    {
        public double Qty;
        public double Price;

        public qtyprice(double qty, double price)
        {
            Qty = qty;
            Price = price;
        }
    }
}
