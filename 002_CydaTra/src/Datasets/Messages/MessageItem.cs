/*
 * Builds a display object from one NORSANEX.Message: it copies the message's direction and both
 * dates, wraps each of its pieces in a MessageItemPiece that points back to this item, and marks
 * the first and last piece. Pieces is filled once in the constructor, so pieces added to the
 * message afterwards do not show up here.
 */
using NORSANEX.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydaTra.Datasets.Messages
{
    /// <summary>
    /// A UI view of one NORSANEX.Message that holds its pieces and marks the first and last so they can
    /// be told apart.
    /// </summary>
    public partial class MessageItem
    {
        public NORSANEX.Message Message { get; private set; }
        public bool Received { get; private set; }
        public DateTime Date { get; private set; }
        public DateTime RealDate { get; private set; }
        public List<MessageItemPiece> Pieces = new List<MessageItemPiece>();
        
        public MessageItem(NORSANEX.Message message)
        {
            // A null message returns early, which leaves Message null, Received false, both dates
            // at default(DateTime) and Pieces empty.
            if (message == null)
            { 
                return;
            }
            
            Message = message;
            Received = message.Received;
            Date = message.Date;
            RealDate = message.RealDate;
            
            foreach (NORSANEX.MessagePiece messagePiece in message.Pieces)
            {
                // Received must already be set at this point, because each piece copies it from
                // this owner in its own constructor.
                Pieces.Add(new MessageItemPiece(this, messagePiece));
            }
            
            // A single piece is flagged as both first and last; with no pieces, no flag is set.
            if (Pieces.Count > 0)
            {
                Pieces.ElementAt(0).IsFirstMessagePiece = true;
                Pieces.ElementAt(Pieces.Count - 1).IsLastMessagePiece = true;
            }
        }

        public long Timestamp { get { return Message.Timestamp; } }
    }
}
