using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

// Plays the host's part: adds an IntAdd to a state, enters it and runs one frame.
// Arguments: intVariable add limit.
public static class Example
{
    public static void Main(string[] args)
    {
        var action = new IntAdd { Fsm = new Fsm() };
        action.Reset();
        action.intVariable = new FsmInt { Value = int.Parse(args[0]) };
        action.add = new FsmInt { Value = int.Parse(args[1]) };
        action.limit = int.Parse(args[2]);
        action.everyFrame = args.Length > 3;
        action.sendEvent = new FsmEvent { Name = "sendEvent" };
        action.sendEventAlive = new FsmEvent { Name = "sendEventAlive" };
        action.OnEnter();
        if (!action.Finished)
        {
            action.OnUpdate();
        }
        Console.WriteLine(action.intVariable.Value + " " + action.Fsm.LastEvent.Name);
    }
}
