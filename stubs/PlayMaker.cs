// A plain stand-in for the parts of Unity and PlayMaker that IntAdd uses; no registry serves either.
using System;

namespace UnityEngine
{
}

namespace HutongGames.PlayMaker
{
    public enum ActionCategory { Math }

    public enum UIHint { Variable }

    public class ActionCategoryAttribute : Attribute
    {
        public ActionCategoryAttribute(ActionCategory category) { }
    }

    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text) { }
    }

    public class RequiredFieldAttribute : Attribute
    {
    }

    public class UIHintAttribute : Attribute
    {
        public UIHintAttribute(UIHint hint) { }
    }

    public class FsmInt
    {
        public int Value;
    }

    public class FsmEvent
    {
        public string Name;
    }

    public class Fsm
    {
        public FsmEvent LastEvent;

        public void Event(FsmEvent fsmEvent)
        {
            // This stub only records the event, unlike PlayMaker, where Fsm.Event sends it to the
            // state machine so it can fire a transition.
            LastEvent = fsmEvent;
        }
    }

    public abstract class FsmStateAction
    {
        public Fsm Fsm;
        public bool Finished;

        public void Finish()
        {
            Finished = true;
        }

        public virtual void Reset() { }

        public virtual void OnEnter() { }

        public virtual void OnUpdate() { }
    }
}
