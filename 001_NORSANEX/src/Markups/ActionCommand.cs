/*
 * A XAML markup extension that resolves to a RoutedCommand from a named ActionCommandDispatcher.
 * Dispatchers live in one static table, and the first one registered also becomes the default used
 * when DispatcherName is unset. When the dispatcher or the command cannot be found, the markup
 * receives NullCommand instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

using NORSANEX.CSharp.Windows.Input;

namespace NORSANEX.Markups
{
	public class ActionCommand : MarkupExtension
	{
		public static void RegisterDispatcher(string name, ActionCommandDispatcher dispatcher)
		{
			if (dispatcher == null || name == null || name == "")
			{
				var message = "Neighter 'name' nor 'dispatcher' can be 'null' and 'name' cannot be an empty string...";
				
				Debug.Log(message);
				
				throw new ArgumentException(message);
			}
			
			if (_Dispatchers.ContainsKey(name))
			{
				Debug.Log("A dispatcher with the name '" + name + "' already exists! It will be replaced...");
			}
			
			// Reusing a name replaces the earlier dispatcher and logs a message. The default stays
			// whichever dispatcher was set first.
			_Dispatchers[name] = dispatcher;
			
			if (DefaultDispatcher == null)
			{
				DefaultDispatcher = dispatcher;
			}
		}
		
		public static ActionCommandDispatcher DefaultDispatcher
		{
			get
			{
				return _DefaultDispatcher;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("DefaultDispatcher cannot be 'null'...");
				}
				
				_DefaultDispatcher = value;
			}
		}
		
		public string CommandName { get; set; }
		public string DispatcherName { get; set; }
		
		public ActionCommand(string commandName)
		{
			CommandName = commandName;
		}
		
		protected ActionCommandDispatcher _GetCurrentDispatcher()
		{
			ActionCommandDispatcher dispatcher = null;
			
			// Registering any dispatcher sets the default, and the setter rejects null, so this
			// branch runs only before any registration or assignment.
			if (DefaultDispatcher == null)
			{
				Debug.Log("No dispatcher have been set.");
				
				return null;
			}
			else if (DispatcherName == null)
			{
				dispatcher = _DefaultDispatcher;
			}
			else if (_Dispatchers.ContainsKey(DispatcherName))
			{
				dispatcher = _Dispatchers[DispatcherName];
			}
			else
			{
				Debug.Log("Could not found a dispatcher with the name '" + DispatcherName + "'!");
				
				return null;
			}
			
			return dispatcher;
		}
		
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			var dispatcher = _GetCurrentDispatcher();
			
			if (dispatcher == null)
			{	
				Debug.Log("Returning NullCommand...");
				
				return ActionCommandDispatcher.NullCommand;
			}
			
			// An unknown CommandName also ends at NullCommand, through the dispatcher's indexer.
			return dispatcher[CommandName];
		}
		
		private static ActionCommandDispatcher _DefaultDispatcher;
		
		private static Dictionary<string, ActionCommandDispatcher> _Dispatchers = new Dictionary<string, ActionCommandDispatcher>();
	}
}
