/*
 * Maintains a flat, bindable list of message pieces that mirrors a message filter. Each message is
 * wrapped once in a MessageItem. When the message filter is about to refilter, the piece list is
 * cleared, and as each message is added back its pieces are appended with their position stored in
 * PieceIndex.
 */
using System.Collections.Generic;
using System.Windows.Data;
using NORSANEX;
using NORSANEX.Data;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Messages
{
	public class MessageItemsDataSource
	{
		private DataFilter<Message> _MessagesDataFilter;
		public ListCollectionView MessagePiecesCollectionView { get; set; }

		private List<MessageItem> _UnfilteredMessageItems = new List<MessageItem>();
		private DataFilter<MessageItemPiece> _MessagePiecesDataFilter = new DataFilter<MessageItemPiece>();
		
		public MessageItemsDataSource(DataFilter<Message> messageDatFilter, List<Message> unfilteredData)
		{
			SetUnfilteredData(unfilteredData);
			
			_MessagesDataFilter = messageDatFilter;
			_MessagesDataFilter.DataFilterWillUpdateFilteredData = MessagesDataFilterWillUpdateFilteredData;
			_MessagesDataFilter.DataFilterDidAddObject = MessagesDataFilterDidAddObject;
			
			// The view wraps the pieces filter's FilteredData, so it reflects the clears and
			// additions made by the two hooks.
			MessagePiecesCollectionView = CollectionViewSource.GetDefaultView(_MessagePiecesDataFilter.FilteredData) as ListCollectionView;
		}
		
		public void SetUnfilteredData(List<Message> unfilteredData)
		{
			_UnfilteredMessageItems.Clear();
			
			if (unfilteredData == null)
			{
				return;
			}
			
			foreach (var message in unfilteredData)
				_UnfilteredMessageItems.Add(new MessageItem(message));
		}
		
		public void MessagesDataFilterWillUpdateFilteredData(DataFilter<Message> dataFilter)
		{
			_MessagePiecesDataFilter.RemoveAllObjects();
		}
		
		public void MessagesDataFilterDidAddObject(DataFilter<Message> dataFilter, Message obj)
		{
			foreach (var messageItem in _UnfilteredMessageItems)
			{
				// Items are matched by reference; a message not passed to SetUnfilteredData adds
				// no pieces.
				if (messageItem.Message == obj)
				{
					for (int i = 0; i < messageItem.Pieces.Count; i++)
					{
						var piece = messageItem.Pieces[i];
						piece.PieceIndex = i;
						_MessagePiecesDataFilter.AddObject(piece);
					}
					
					break;
				}
			}
		}
	}
}
