using NORSANEX;

namespace CydaTra.Datasets
{
    /// <summary>
    /// A message row of a messaging view (Messages, WhatsApp): the library's message it shows.
    /// </summary>
    public interface IMessageDisplayItem
    {
        MessageBase Item { get; }
    }
}
