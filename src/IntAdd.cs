/*
 * Adds an integer to a PlayMaker integer variable when the state is entered, fires one of two
 * events depending on whether the new total equals a limit, and can keep adding every frame.
 */
using System;
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory(ActionCategory.Math)]
    [Tooltip("Adds a value to an Integer Variable.")]
    public class IntAdd : FsmStateAction
    {
        [RequiredField]
		[UIHint(UIHint.Variable)]
        public FsmInt intVariable;
        [RequiredField]
        public FsmInt add;      // Value to add.

        public bool everyFrame;

        public FsmEvent sendEvent;
        public FsmEvent sendEventAlive;
        public int limit;

        public override void Reset()
        {
            intVariable    = null;
            add            = null;
            everyFrame = false;
            sendEvent = null;
            sendEventAlive = null;
            limit = 0;
        }

        public override void OnEnter()
        {
            intVariable.Value += add.Value;
            // The limit is compared only here. For example, a variable of 3 with add 2 and limit 5
            // becomes 5 and fires sendEvent.
            if (intVariable.Value == limit)
            {
                Fsm.Event(sendEvent);
            }
            else
            {
                Fsm.Event(sendEventAlive);
            }

            // Finish ends the action after one addition, so the per-frame update runs only when
            // everyFrame is set.
            if (!everyFrame)
            {
                Finish();
            }
        }

        public override void OnUpdate()
        {
            // This adds each frame without checking the limit or sending any event.
            intVariable.Value += add.Value;
        }
    }
}
