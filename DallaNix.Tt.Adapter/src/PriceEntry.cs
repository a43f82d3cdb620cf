namespace DallaNix.Tt.Adapter
{
    /// <summary>
    /// Immutable price/size pair of a depth level. Being a struct, each entry is stored by value in
    /// the lists passed to the calculator.
    /// </summary>
    internal struct PriceEntry
    {
        readonly int _price;
        readonly int _size;
 
        public PriceEntry(int price, int size)
        {
            _price = price;
            _size = size;
        }
 
        public int Price
        {
            get { return _price; }
        }
 
        public int Size
        {
            get { return _size; }
        }
    }
}
