/*
 * Markup that produces the shortcut text of a command's first key binding, or an empty string when
 * no dispatcher or binding is found.
 */
using System;
using System.Windows.Input;
using System.Windows.Markup;

using NORSANEX.CSharp.Windows.Input;

namespace NORSANEX.Markups
{
	public class ActionCommandKeyBindingText : ActionCommand
	{
		public ActionCommandKeyBindingText(string commandName) : base(commandName)
		{
			
		}
		
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			KeyBinding keyBinding = null;
			string     text       = "";
			
			var dispatcher = _GetCurrentDispatcher();
			
			if (dispatcher == null || (keyBinding = dispatcher.KeyBindingForCommand(CommandName)) == null)
			{
				return text;
			}
			
			// Modifiers always appear in the order Ctrl, Alt, Shift, and the Windows key is never
			// shown. For example, Shift|Control with Key.S gives "Ctrl+Shift+S".
			if (keyBinding.Modifiers.HasFlag(ModifierKeys.Control))
			{
				text += "Ctrl+";
			}
			
			if (keyBinding.Modifiers.HasFlag(ModifierKeys.Alt))
			{
				text += "Alt+";
			}
			
			if (keyBinding.Modifiers.HasFlag(ModifierKeys.Shift))
			{
				text += "Shift+";
			}
			
			if (keyBinding.Key != Key.None && keyBinding.Key != Key.NoName)
			{
				text += keyBinding.Key.ToString();
			}
			
			return text;
		}
	}
}
