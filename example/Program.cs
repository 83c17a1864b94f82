// Does the game's part: creates the tree and an agent, and ticks the tree once a frame until
// every result given on the command line is used.
using System;
using System.Collections.Generic;
using Behave.Runtime;

var agent = new Agent();
foreach( var arg in args ){
	agent.Results.Enqueue( Enum.Parse<BehaveResult>( arg , true ) );
}
var tree = new BTBehaviourLibraryFantasyC0T6();
for( var frame = 1 ; agent.Results.Count > 0 ; frame++ ){
	Console.WriteLine( "frame " + frame + ": " + tree.Tick( agent , null ) );
}

class Agent:IAgent{
	public Queue<BehaveResult> Results = new Queue<BehaveResult>();
	public BehaveResult Tick(Tree sender , int action , bool init , string stringParameter , float floatParameter , object data ){
		var result = Results.Count > 0 ? Results.Dequeue() : BehaveResult.Running;
		Console.WriteLine( stringParameter + ( init ? " (start)" : "" ) + ": " + result );
		return result;
	}
	public void Reset(Tree sender , int action , string stringParameter , float floatParameter , object data ){
		Console.WriteLine( "reset " + stringParameter );
	}
}
