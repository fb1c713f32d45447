/*
 * Wraps an fsm Machine owned by subclasses. Init creates it once. StartFSM, RestartFSM, StopFSM
 * and deal forward to Start, Restart, Stop and Tick, and each does nothing while the machine is
 * null. discard clears the machine before calling the subclass hook, so later calls do nothing.
 */
using fsm;
using System;
using UnityEngine;

namespace SLGGame
{
  public abstract class FSMBase
  {
    [NonSerialized]
    public Machine stateMachine = null;

    public virtual void Init()
    {
      if (this.stateMachine == null)
        this.stateMachine = new Machine();
    }

    public virtual void StartFSM()
    {
      if (this.stateMachine == null)
        return;
      this.stateMachine.Start();
    }

    public void RestartFSM()
    {
      if (this.stateMachine == null)
        return;
      this.stateMachine.Restart();
    }

    public void StopFSM()
    {
      if (this.stateMachine == null)
        return;
      this.stateMachine.Stop();
    }

    public void deal()
    {
      if (this.stateMachine == null)
        return;
      this.stateMachine.Tick();
    }

    protected abstract void _onDiscard();

    public void discard()
    {
      this.stateMachine = null;
      this._onDiscard();
    }
  }
}
