using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NORSANEX;
using NORSANEX.Debugging;

namespace CydaTra.Services
{
  /// <summary>
  /// Polls registered actions every 50 ms on its own thread. The thread exits once none remain, and
  /// AddAction starts a new one.
  /// </summary>
  public class AgentCommunicationManagerActionLoop : Singleton<AgentCommunicationManagerActionLoop>
  {
    #region Properties - [IsRunning] =================================

    public bool IsRunning
    {
      get { lock (_Lock) return _IsRunning; }
      private set { lock (_Lock) _IsRunning = value; }
    }

    #endregion

    #region Attributs ================================================

    private const int                            _SLEEP_BETWEEN_ACTION_LOOP_PASSES = 50;

    private readonly object                      _Lock = new object();
    private readonly ConcurrentDictionary<int, AgentCommunicationManagerAction> _ActionsToBePerform = new ConcurrentDictionary<int, AgentCommunicationManagerAction>();
    
    private Thread                               _ActionLoopThread;
    private bool                                 _IsRunning;

    #endregion

    #region Locals ===================================================

    protected AgentCommunicationManagerActionLoop()
    {
    }

    #endregion

    #region Methods ==================================================

    private void _StartActionLoop()
    {
      _ActionLoopThread = new Thread(_ActionLoop);
      _ActionLoopThread.Start();
    }

    private void _ActionLoop()
    {
      IsRunning = true;
      try
      {
        // The loop ends when no actions remain; IsRunning then drops to false in finally, even
        // after an exception.
        while (_ActionsToBePerform.Count > 0)
        {
          List<int> keysForWhichActionsHasEnded = null;
          // Keys returns a snapshot, so actions added during a pass are first seen in the next
          // one.
          foreach (int actionID in _ActionsToBePerform.Keys)
          {
            AgentCommunicationManagerAction action;
            if (_TryGetActionToBePreformed(actionID, out action))
            {
              if (action.CanExecute())
                action.Execute();
              if (action.State == AgentCommunicationManagerActionState.Ended)
              {
                if (keysForWhichActionsHasEnded == null)
                  keysForWhichActionsHasEnded = new List<int>();
                // Ended actions are collected and removed after the pass, not while iterating.
                keysForWhichActionsHasEnded.Add(actionID);
              }
            }
          }

          if (keysForWhichActionsHasEnded != null)
          {
            foreach (int keyForWhichActionHasEnded in keysForWhichActionsHasEnded)
              _RemoveActionToBePreformed(keyForWhichActionHasEnded);
          }

          Thread.Sleep(_SLEEP_BETWEEN_ACTION_LOOP_PASSES);
        }
      }
      catch (Exception e)
      {
        Obbevik.Error("[" + e.GetType().Name + "] Message: " + e.Message);
      }
      finally
      {
        IsRunning = false;
      }
    }

    public void AddAction(AgentCommunicationManagerAction action)
    {
      lock (_Lock)
      {
        if (action == null)
          return;

        bool result;
        // Keyed by hash code. If the key is already present the action is not added; one retry
        // follows after 10 ms.
        if (!(result = _ActionsToBePerform.TryAdd(action.GetHashCode(), action)))
        {
          Thread.Sleep(10);
          if (!(result = _ActionsToBePerform.TryAdd(action.GetHashCode(), action)))
            Obbevik.Warning("Failed to add (after 2 tries) the action with hash code: " + action.GetHashCode());
        }

        if (result)
        {
          // A new thread is started only when none is marked running.
          if (!IsRunning)
            _StartActionLoop();
        }
      }
    }

    private bool _TryGetActionToBePreformed(int hashCode, out AgentCommunicationManagerAction action)
    {
      bool result = _ActionsToBePerform.TryGetValue(hashCode, out action);
      if (!result)
      {
        Thread.Sleep(10);
        if (!(result = _ActionsToBePerform.TryGetValue(hashCode, out action)))
          Obbevik.Warning("Failed to get (after 2 tries) the action with hash code: " + hashCode + "\n" +
                       "Will retry on next pass of the action loop...");
      }
      return result;
    }

    private void _RemoveActionToBePreformed(int hashCode)
    {
      AgentCommunicationManagerAction actionToBeRemoved;

      if (!_ActionsToBePerform.TryRemove(hashCode, out actionToBeRemoved))
      {
        Thread.Sleep(10);
        if (!_ActionsToBePerform.TryRemove(hashCode, out actionToBeRemoved))
          Obbevik.Warning("Failed to remove (after 2 tries) the action with hash code: " + hashCode + "\n" +
                       "Will retry on next pass of the action loop...");
      }
    }

    public void AbortAllActions()
    {
      lock (_Lock)
      {
        if (_ActionLoopThread == null)
          return;

        // Aborts the loop thread, then removes every key through a copied list.
        _ActionLoopThread.Abort();
        while (_ActionsToBePerform.Count > 0)
        {
          if (_ActionLoopThread == null)
            return;

          foreach (int hashCode in _ActionsToBePerform.Keys.ToList())
            _RemoveActionToBePreformed(hashCode);
        }
      }
    }

    #endregion
  }
}
