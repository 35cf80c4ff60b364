/*
 * Creates named RoutedCommands for one owner window, collects their key bindings and the UI
 * elements that follow their enabled state, then installs everything on the window in a single
 * step. Calls must run in order: SetOwner, then AddCommand and key bindings, then
 * InitializeBindings once. When WPF queries or runs a bound command, candidate objects come from
 * ActionLookupTargetsSelector. The first candidate that accepts the command receives a reflective
 * call to its method named after the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace NORSANEX.CSharp.Windows.Input
{
	public class ActionCommandDispatcher
	{
		public void SetOwner(Window ownerWindow)
		{
			// The owner is fixed once: passing null or calling a second time throws. Every command
			// is created with the owner's type and bound to its window.
			if (ownerWindow == null || _OwnerWindow != null)
			{
				throw new ArgumentException("The commands owner cannot be 'null' and it cannot be set more than once...");
			}
			
			_OwnerWindow = ownerWindow;
			_OwnerType   = ownerWindow.GetType();
		}
		
		public RoutedCommand this[string name]
		{
			get
			{
				if (_Commands.ContainsKey(name))
				{
					return _Commands[name];
				}
				
				// An unknown name is logged and answered with NullCommand rather than an
				// exception, so callers and markup always receive a command.
				Debug.Log("Could not found the command with the name '" + name + "'\nReturing 'NullCommand'...");
				
				return NullCommand;
			}
			
			set
			{
				var message = "Commands cannot be set by indexed access!\nYou " +
				              "must use the 'AddCommand' method...\n"           +
				              "Member name: '" + name + "'"                     ;
				
				Debug.Log(message);
				
				// Writing through the indexer always throws; commands are only created by
				// AddCommand.
				throw new InvalidOperationException(message);
			}
		}
		
		public void AddCommand(string name,
		                       Key key             = Key.None,
		                       ModifierKeys modifiers = ModifierKeys.None)
		{
			if (_OwnerWindow == null)
			{
				var message = "The commands owner must be set before adding commands...";
				
				Debug.Log(message);
				
				throw new InvalidOperationException(message);
			}
			
			// InitializeBindings iterates the commands only once, so a command added afterwards
			// would never get a CommandBinding; that is why adding is refused.
			if (_IsBindingsInitialied)
			{
				var message = "Commands cannot be added after the call to 'InitializeBindings'...";
				
				Debug.Log(message);
				
				throw new InvalidOperationException(message);
			}
			
			if (_Commands.ContainsKey(name))
			{
				var message = "A command with the name '" + name + "' already exists...";
				
				Debug.Log(message);
				
				throw new ArgumentException(message);
			}
			
			var command = new RoutedCommand(name, _OwnerType);
			
			_Commands[name] = command;
			
			// Key.None means no shortcut: the command is created but gets no KeyBinding.
			if (key != Key.None)
			{
				if (!_KeyBindings.ContainsKey(name))
				{
					_KeyBindings[name] = new List<KeyBinding>();
				}
				
				_KeyBindings[name].Add(new KeyBinding(command, key, modifiers));
			}
		}
		
		public void AddCommandKeyBinding(string commandName,
		                                 Key key,
		                                 ModifierKeys modifiers = ModifierKeys.None)
		{
			// This goes through the indexer, so an unknown name binds the key to NullCommand.
			var command = this[commandName];
			
			if (!_KeyBindings.ContainsKey(commandName))
			{
				_KeyBindings[commandName] = new List<KeyBinding>();
			}
			
			_KeyBindings[commandName].Add(new KeyBinding(command, key, modifiers));
		}
		
		public void AddAutoEnableTargetDependentcy(RoutedCommand command, UIElement target)
		{
			AddAutoEnableTargetDependentcy(command.Name, target);
		}
		/// <summary>
		/// Each listed element gets its IsEnabled set to the command's CanExecute result every time
		/// WPF queries it. An element already listed for the command is logged and skipped.
		/// </summary>
		public void AddAutoEnableTargetDependentcy(string commandName, UIElement target)
		{
			List<UIElement> targetList;
			
			if (!_AutoEnableTargets.ContainsKey(commandName))
			{
				targetList = new List<UIElement>();
				
				_AutoEnableTargets[commandName] = targetList;
			}
			else
			{
				targetList = _AutoEnableTargets[commandName];
			}
			
			if (targetList.Contains(target))
			{
				Debug.Log("A target dependentcy for the command '" + commandName + "' already exisits for the target element: " + target);
				
				return;
			}
			
			targetList.Add(target);
		}
		
		public void InitializeBindings()
		{
			if (_IsBindingsInitialied)
			{
				throw new InvalidOperationException("Bindings have already been initialized...");
			}
			
			foreach (var command in _Commands)
			{
				// Every command shares the same two handlers, which tell commands apart by
				// e.Command.
				_OwnerWindow.CommandBindings.Add(new CommandBinding(command.Value, _ExecuteCommand, _ValidateCommand));
			}
			
			foreach (var commandKeyBindings in _KeyBindings)
			{
				foreach (var keyBinding in commandKeyBindings.Value)
				{
					_OwnerWindow.InputBindings.Add(keyBinding);
				}
			}
			
			_IsBindingsInitialied = true;
		}
		
		public KeyBinding KeyBindingForCommand(RoutedCommand routedCommand)
		{
			if (routedCommand == null)
			{
				return null;
			}
			
			return KeyBindingForCommand(routedCommand.Name);
		}
		
		public KeyBinding KeyBindingForCommand(string commandName)
		{
			// Returns the first binding registered under the name, or null if there is none. After
			// AddCommand("Save", Key.S, ModifierKeys.Control) and AddCommandKeyBinding("Save",
			// Key.F2), it returns the Ctrl+S binding.
			if (_KeyBindings.ContainsKey(commandName))
			{
				var bindings = _KeyBindings[commandName];
				
				return bindings.Count > 0 ? bindings[0] : null;
			}
			
			return null;
		}
		
		/// <summary>
		/// Calls a method named actionName on target that takes one object, passing sender as its
		/// argument.
		/// </summary>
		public void SendAction<T>(string actionName, T target, object sender) where T : class
		{
			if (target == null || actionName == null || actionName == "")
			{
				Debug.Log("Cannot 'lookup' for action named '" + actionName + "' on object " + (target == null ? "'null'" : target.ToString()));
				
				return;
			}
			
			// The empty lambda is the model passed with the name to GetMethodFromModel, describing
			// a method with one object parameter.
			var methodModel = new Action<object>(o => { });
			
			var method = target.GetMethodFromModel(methodModel, actionName);
			
			if (method == null)
			{
				Debug.Log("target                          : " + target + "\n" +
				          "Does not implement action method: " + actionName);
				
				return;
			}
			
			method.Invoke(target, new object[] { sender });
		}
		
		/// <summary>
		/// Supplies the candidate objects for a command, searched in array order. Both
		/// _ValidateCommand and _ExecuteCommand call it, so it must be set before WPF queries any
		/// bound command.
		/// </summary>
		public Func<RoutedCommand, Object[]> ActionLookupTargetsSelector { get; set; }
		
		// Privates...
		private Window _OwnerWindow;
		private Type   _OwnerType;
		
		private bool _IsBindingsInitialied;

		public bool BindingsInitialized => _IsBindingsInitialied;
		
		private Dictionary<string, RoutedCommand>             _Commands        = new Dictionary<string, RoutedCommand>();
		private Dictionary<string, List<KeyBinding>>          _KeyBindings     = new Dictionary<string, List<KeyBinding>>();
		private Dictionary<string, List<UIElement>> _AutoEnableTargets = new Dictionary<string, List<UIElement>>();
		
		private void _ValidateCommand(object sender, CanExecuteRoutedEventArgs e)
		{
			var command = e.Command as RoutedCommand;
			
			var target = _GetActionTarget(command, ActionLookupTargetsSelector(command));
			
			// CanExecute is true exactly when some candidate accepts the command, and every
			// auto-enable element mirrors that value.
			e.CanExecute = target != null ? true : false;
			
			if (_AutoEnableTargets.ContainsKey(command.Name))
			{
				foreach (var uiElement in _AutoEnableTargets[command.Name])
				{
					uiElement.IsEnabled = e.CanExecute;
				}
			}
		}
		
		private void _ExecuteCommand(object sender, ExecutedRoutedEventArgs e)
		{
			var command = e.Command as RoutedCommand;
			
			var target = _GetActionTarget(command, ActionLookupTargetsSelector(command));
			
			if (target != null)
			{
				// The handler is the target's method named after the command, matched against the
				// ExecutedRoutedEventArgs model, and it receives the event args.
				var method = target.GetMethodFromModel(new Action<ExecutedRoutedEventArgs>(_ActionMethodModel), command.Name);
				
				if (method != null)
				{
					method.Invoke(target, new Object[] {e});
				}
				else
				{
					Debug.Log("ActionCommandMethod for the command named: '" + command.Name + "' was not found...");
				}
			}
			else
			{
				Debug.Log("Command target for the command named: '" + command.Name + "' was not found...");
			}
		}
		
		private object _GetActionTarget(RoutedCommand command, Object[] targets)
		{
			if (targets == null)
			{
				return null;
			}
			
			foreach (var target in targets)
			{
				// Null entries in the array are skipped; a null array yields no target.
				if (target == null)
				{
					continue;
				}
				
				var model  = new Func<RoutedCommand, bool>(_ValidateActionMethodModel);
				var method = target.GetMethodFromModel(model, "ValidateCommand");
				
				// A candidate's own ValidateCommand(RoutedCommand) method decides whether it
				// accepts the command. Without one, a candidate accepts if it implements the
				// method named after the command. The first accepting candidate wins.
				var validated = method != null ? (bool)method.Invoke(target, new Object[] { command })
				                               : target.ImplementsModelMethod(new Action<ExecutedRoutedEventArgs>(_ActionMethodModel), command.Name);
				
				if (validated)
				{
					return target;
				}
			}
			
			return null;
		}
		
		private bool _ValidateActionMethodModel(RoutedCommand command)
		{
			// Both model methods throw if called; here they are only wrapped in delegates that
			// describe the signature to look up.
			throw new InvalidOperationException("This model method is not callable...");
		}
		private void _ActionMethodModel(ExecutedRoutedEventArgs sender)
		{
			throw new InvalidOperationException("This model method is not callable...");
		}
		
		public ActionCommandDispatcher()
		{
			
		}
	   // Privates...
		
		// Little hack...
		public static readonly RoutedCommand NullCommand = new RoutedCommand("NullCommand", typeof(ActionCommandDispatcher));
	}
}
