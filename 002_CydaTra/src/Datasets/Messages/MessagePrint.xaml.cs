/*
 * User control for printing messages; it holds the collection view to show and sets the list view
 * width to the given page width.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using NORSANEX.CSharp;

namespace CydaTra.Datasets.Messages
{
	public partial class MessagePrint : UserControl
	{
		public ListCollectionView MessagesCollectionView { get; set; }
		
		//=================================================================
		//	MessagePrint
		//=================================================================	
		public MessagePrint(ListCollectionView messagesCollectionView, double pageWidth)
		{
			this.MessagesCollectionView = messagesCollectionView;

			InitializeComponent();
			
			_MessagesListView.Width = pageWidth;
		}
	}
}
