namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// Initializes a new instance of the IdNumberTitleClass class.
    /// Bruges til ListBoxe med Valgmuligheder
    /// </summary>
    /// <param name="id"></param>
    /// <param name="number"></param>
    /// <param name="title"></param>
    public class IdNumberTitleClass
    {
        // Constructor.
        public IdNumberTitleClass( long id, string number, string title )
        {
            // Save the property values.
            Id = id;
            Number = number;
            Title = title;
        }

        /// <summary>
        /// Id and Number are carried with the item but never shown in the list.
        /// </summary>
        public long Id;
        public string Number;
        public string Title;

        /// <summary>
        /// A ListBox shows each item through ToString, so only Title is displayed. A null Title
        /// returns null here.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
