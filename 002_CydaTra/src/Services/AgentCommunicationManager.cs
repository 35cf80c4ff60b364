using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using NORSANEX;
using NORSANEX.Data;
using NORSANEX.Debugging;
using NORSANEX.Development;
using NORSANEX.IPC;
using Externals.Operations;
using IMazing.Properties;

namespace CydaTra.Services
{
  /// <summary>
  /// Sends start and shutdown notices and changed operations to the background agent process.
  /// Operation batches go through a FIFO queue plus the shared action loop, so only the batch at
  /// the head of the queue can be sent.
  /// </summary>
  public class AgentCommunicationManager : Singleton<AgentCommunicationManager>
  {
    #region Enums ====================================================

    private enum _TryStartAgentMode
    {
      Blocking,
      NonBlocking
    }

    #endregion

    #region Properties ===============================================

    /// <summary>
    /// False whenever the agent is not running, even if batches are still queued.
    /// </summary>
    public bool HasCommunicationsToBeMade
    {
      get
      {
        lock (_Lock)
        {
          // IsAgentRunning takes the same lock; Monitor locks are reentrant, so this nested
          // acquire does not deadlock.
          if (!IsAgentRunning())
            return false;

          if (_OperationListViewController != null)
          {
            if (_OperationListViewController.NumberOfActiveOperations > 0)
              return true;

            if (_OperationListViewController.HasOperationWithModifiedState)
              return true;
          }

          if (_ActionOperationsToBeSent.Count > 0)
            return true;

          return false;
        }
      }
    }

    #endregion

    #region Attributs ================================================

    private readonly object                          _Lock = new object();

    private AgentServiceClient                       _AgentServiceClient;
    private OperationListViewController              _OperationListViewController;
    private ConcurrentQueue<AgentCommunicationManagerAction> _ActionOperationsToBeSent = new ConcurrentQueue<AgentCommunicationManagerAction>();

    #endregion

    #region Constructors =============================================

    protected AgentCommunicationManager()
    {
      // For any other developer the client stays null, which makes every Send method a no-op and
      // leaves operation changes unobserved.
      if (Developer.DeveloperIsOneOf(Developer.DeveloperID.Obbevik))
      {
        _AgentServiceClient = new AgentServiceClient();

        _OperationListViewController = OperationListViewController.GetInstance();
        _OperationListViewController.DataSource.OnOperationsWithModifiedState = _OperationListViewDataSource_OnOperationsWithModifiedState;

        // In blocking mode the constructor waits until the launch attempt has returned.
        if (Settings.Default.runAgentAtApplicationStart)
        {
          if (!IsAgentRunning())
            _TryStartAgent(_TryStartAgentMode.Blocking, null);
        }
      }
      else
        Obbevik.Warning("AgentCommunicationManager is disabled for the current developer: '" + Developer.Current + "'");
    }

    #endregion

    #region Methods - [_TryStartAgent, IsAgentRunning] ===============

    /// <summary>
    /// Launches the agent on a worker thread. Blocking joins it and reports on the caller's thread;
    /// NonBlocking reports from the worker. The callback gets whether an agent process exists right
    /// after the launch attempt, which may be before it is fully up.
    /// </summary>
    private void _TryStartAgent(_TryStartAgentMode mode, Action<bool> tryStartAgentComplete)
    {
      Thread tryStartAgentThread = new Thread
      (
        () =>
        {
          string agentFile = "iMazingAgent.exe";
          try
          {
            Process.Start(agentFile);
          }
          catch (Exception e)
          {
            Obbevik.Error("[" + e.GetType().Name + "] Occured while trying to start the Agent." + "\n" +
                       "Message: " + e.Message);
          }

          if (mode == _TryStartAgentMode.NonBlocking)
            if (tryStartAgentComplete != null)
              tryStartAgentComplete(IsAgentRunning());
        }
      );
      tryStartAgentThread.Start();

      if (mode == _TryStartAgentMode.Blocking)
      {
        tryStartAgentThread.Join();
        if (tryStartAgentComplete != null)
          tryStartAgentComplete(IsAgentRunning());
      }
    }

    public bool IsAgentRunning()
    {
      lock (_Lock)
      {
        // Matches by process name, without the .exe extension.
        return Process.GetProcessesByName("iMazingAgent").Length > 0;
      }
    }

    #endregion

    #region Methods - AbortAllCommunications =========================

    public void AbortAllCommunications()
    {
      lock (_Lock)
      {
        // The loop is stopped first so no action dequeues while the queue is being drained.
        Singleton<AgentCommunicationManagerActionLoop>.Instance.AbortAllActions();
        while (_ActionOperationsToBeSent.Count > 0)
          _TryDequeueOperationsToBeSentAction();
      }
    }

    #endregion


    /// <summary>
    /// Fire-and-forget notice that does nothing without a client or a running agent.
    /// </summary>
    public void SendIMazingDidStartRequest()
    {
      if (_AgentServiceClient != null)
      {
        if (IsAgentRunning())
        {
          IPCError error = null;
          IPCRequest iMazingDidStartRequest = IPCRequest.CreateGetRequest("iMazingDidStart", ref error);
          _AgentServiceClient.Request(iMazingDidStartRequest, null);
        }
      }
    }

    public void SendIMazingWillShutdownRequest()
    {
      if (_AgentServiceClient != null)
      {
        if (IsAgentRunning())
        {
          IPCError error = null;
          IPCRequest iMazingWillShutdownRequest = IPCRequest.CreateGetRequest("iMazingWillShutdown", ref error);
          _AgentServiceClient.Request(iMazingWillShutdownRequest, null);
        }
      }
    }

    public void SendAgentShutdownRequest()
    {
      if (_AgentServiceClient != null)
      {
        if (IsAgentRunning())
        {
          IPCError error = null;
          IPCRequest shutdownRequest = IPCRequest.CreateGetRequest("Shutdown", ref error);
          _AgentServiceClient.Request(shutdownRequest, null);
        }
      }
    }

    #region OperationListViewDataSource Listener =====================
    
    private void _OperationListViewDataSource_OnOperationsWithModifiedState(System.Collections.Generic.List<Operation> operations)
    {
      if (!IsAgentRunning())
        return;

      // Enqueue before AddAction: CanExecute only lets the queue head run, so the action must
      // already be queued when the loop first polls it.
      AgentCommunicationManagerAction action = _CreateOperationsToBeSentAction(operations);
      _ActionOperationsToBeSent.Enqueue(action);
      Singleton<AgentCommunicationManagerActionLoop>.Instance.AddAction(action);
    }

    private AgentCommunicationManagerAction _CreateOperationsToBeSentAction(System.Collections.Generic.List<Operation> operations)
    {
      // Shared by every retry of this batch. Errors take the count 3→2 and 2→1 and put the action
      // back to Pending; the third error ends it, so there are at most three sends.
      int actionRetryCount = 3;

      AgentCommunicationManagerAction action = new AgentCommunicationManagerAction<System.Collections.Generic.List<Operation>>
      (
        (AgentCommunicationManagerAction.CanExecuteActionDelegate)
        (action1 =>
          {
            AgentCommunicationManagerAction peekedAction;
            // Only the queue head may execute, which keeps batches in the order they were
            // reported.
            bool peekResult = _TryPeekOperationsToBeSentAction(out peekedAction);

            if (!peekResult)
              Obbevik.Warning("Failed to 'Peek' (after 2 tries) the first action in the list of operations to be sent." + "\n" +
                           "Will retry the next time 'CanExecute' is called...");
            else
            {
              // An ended head that could not be dequeued earlier is removed here. This pass
              // returns false, and a later pass sees the next head.
              if (peekedAction.State == AgentCommunicationManagerActionState.Ended)
              {
                _TryDequeueOperationsToBeSentAction();
                return false;
              }
            }
            return peekResult && action1 == peekedAction;
          }),

        (AgentCommunicationManagerAction.ActionDelegate)
        (action1 =>
          {
            Action<IPCRequestState> requestStateHandler = requestState =>
            {
              if (requestState.Ended)
              {
                Obbevik.Log("Request ended with state: " + requestState);

                if (requestState.State == IPCRequestStateStatus.EndedWithError)
                {
                  if (--actionRetryCount > 0)
                  {
                    action1.State = AgentCommunicationManagerActionState.Pending; // Will retry...
                    return;
                  }
                }

                // Both success and exhausted retries end the action and pop it from the queue
                // head.
                action1.State = AgentCommunicationManagerActionState.Ended;
                if (!_TryDequeueOperationsToBeSentAction())
                  Obbevik.Warning("Failed to 'Dequeue' (after 2 tries) the first action in the list of operations to be sent." + "\n" +
                               "Will try to dequeue it the next time 'CanExecute' is called for another action...");
              }
            };

            _AgentServiceClient.SendOperationsWithModifiedState(operations, requestStateHandler);
            // Running keeps Execute from starting it again until the handler sets the state back
            // to Pending or to Ended.
            return AgentCommunicationManagerActionState.Running;
          }),

        operations
      );

      return action;
    }

    /// <summary>
    /// Retries once after 10 ms. An empty queue yields false and a null action.
    /// </summary>
    private bool _TryPeekOperationsToBeSentAction(out AgentCommunicationManagerAction action)
    {
      bool result;
      if (!(result = _ActionOperationsToBeSent.TryPeek(out action)))
      {
        Thread.Sleep(10);
        result = _ActionOperationsToBeSent.TryPeek(out action);
      }
      return result;
    }

    private bool _TryDequeueOperationsToBeSentAction()
    {
      AgentCommunicationManagerAction action;
      bool result;
      if (!(result = _ActionOperationsToBeSent.TryDequeue(out action)))
      {
        Thread.Sleep(10);
        result = _ActionOperationsToBeSent.TryDequeue(out action);
      }
      return result;
    }

    #endregion
  }

  /// <summary>
  /// A unit of work polled by the action loop. It stays Pending until Execute runs, then takes
  /// whatever state the delegate returns.
  /// </summary>
  public class AgentCommunicationManagerAction
  {
    #region Delegates ================================================

    public delegate bool                         CanExecuteActionDelegate(AgentCommunicationManagerAction action);
    public delegate AgentCommunicationManagerActionState ActionDelegate(AgentCommunicationManagerAction action);

    #endregion

    #region Properties ===============================================
    
    public AgentCommunicationManagerActionState State
    {
      get { lock (_Lock) return _State; }
      set { lock (_Lock) _State = value; }
    }

    public object Context
    {
      get { lock (_Lock) return _Context; }
      private set { lock (_Lock) _Context = value; }
    }

    #endregion

    #region Attributs ================================================

    private readonly object                      _Lock = new object();


    private CanExecuteActionDelegate _CanExecute;
    private ActionDelegate _Action;
    private AgentCommunicationManagerActionState _State;
    private object _Context;

    #endregion

    #region Constructors =============================================

    public AgentCommunicationManagerAction(
      CanExecuteActionDelegate canExecute,
      ActionDelegate action,
      object context = null)
    {
      _CanExecute = canExecute;
      _Action = action;
      State = AgentCommunicationManagerActionState.Pending;
      Context = context;

      if (action == null)
        Obbevik.Warning("'action' is null. This will result in an 'always success' action...");
    }

    #endregion

    #region Methods - [CanExecute, Execute] ==========================

    /// <summary>
    /// Only Pending actions qualify. Without a condition they run on the first poll.
    /// </summary>
    public bool CanExecute()
    {
      lock (_Lock)
      {
        if (State != AgentCommunicationManagerActionState.Pending)
          return false;

        if (_CanExecute != null)
          return _CanExecute(this);

        // Launch the action at once if no ExecuteCondition were added
        return true;
      }
    }

    public void Execute()
    {
      lock (_Lock)
      {
        if (State != AgentCommunicationManagerActionState.Pending)
          return;

        if (_Action != null)
        {
          // An action must not return Pending; that is forced to Ended. Asynchronous work should
          // return Running and set the state itself when done.
          if ((State = _Action(this)) == AgentCommunicationManagerActionState.Pending)
          {
            Obbevik.Error("The returned state of and action cannot be '" + AgentCommunicationManagerActionState.Pending + "'" + "\n" +
                       "It has been automatically set to '" + AgentCommunicationManagerActionState.Ended + "'" + "\n" +
                       "Which may cause REAL PROBLEMS if the action executes ASYNCHRONOUS code... (you've been warned)");

            State = AgentCommunicationManagerActionState.Ended;
          }
        }
        else
        {
          // A null action ends at once without doing anything.
          State = AgentCommunicationManagerActionState.Ended;
        }
      }
    }

    #endregion
  }

  /// <summary>
  /// Typed view of the context. Context hides the base property, and both are set from the same
  /// argument.
  /// </summary>
  public class AgentCommunicationManagerAction<T> : AgentCommunicationManagerAction
  {
    #region Properties - [Context] ===================================

    public new T Context { get; private set; }

    #endregion

    #region Constructors =============================================

    public AgentCommunicationManagerAction(
      CanExecuteActionDelegate canExecute,
      ActionDelegate action,
      T context) : base(canExecute, action, context)
    {
      Context = context;
    }

    #endregion
  }
}
