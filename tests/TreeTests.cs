/*
 * Checks the tree frame by frame with a scripted agent, comparing each Tick result and the order
 * of the agent's logged tick and reset calls.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;
using static Behave.Runtime.BehaveResult;

public class TreeTests{
	// Answers each action tick with the next given result and logs the tree's calls.
	class Agent:IAgent{
		public Queue<BehaveResult> Results;
		public List<string> Log = new List<string>();
		public Agent(params BehaveResult[] results ){
			Results = new Queue<BehaveResult>( results );
		}
		public BehaveResult Tick(Tree sender , int action , bool init , string stringParameter , float floatParameter , object data ){
			// Dequeue throws when the script runs out, so a test fails if the tree ticks more
			// actions than it scripts.
			var result = Results.Dequeue();
			Log.Add( action + " " + stringParameter + ( init ? " (start)" : "" ) + ": " + result );
			return result;
		}
		public void Reset(Tree sender , int action , string stringParameter , float floatParameter , object data ){
			Log.Add( "reset " + stringParameter );
		}
	}
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts with a fresh tree.
	/// </summary>
	BTBehaviourLibraryFantasyC0T6 tree = new BTBehaviourLibraryFantasyC0T6();

	[Fact]
	public void DrawsTheWeaponThenAttacksInOneFrame(){
		var agent = new Agent( Success , Success );
		Assert.Equal( Success , tree.Tick( agent , null ) );
		Assert.Equal( new[]{ "1 weapon_out (start): Success" , "reset weapon_out" , "2 attack (start): Success" , "reset attack" } , agent.Log );
	}

	// Also: attack, which never ran, is not reset.
	[Fact]
	public void PutsTheWeaponBackAndFleesWhenWeaponOutFails(){
		var agent = new Agent( Failure , Success , Success );
		Assert.Equal( Success , tree.Tick( agent , null ) );
		Assert.Equal( new[]{ "1 weapon_out (start): Failure" , "reset weapon_out" , "1 weapon_back (start): Success" , "reset weapon_back" , "3 flee (start): Success" , "reset flee" } , agent.Log );
	}

	[Fact]
	public void PutsTheWeaponBackAgainAndIdlesWhenFleeFails(){
		var agent = new Agent( Failure , Success , Failure , Success , Success );
		Assert.Equal( Success , tree.Tick( agent , null ) );
		// The first five entries follow the previous test's path, but with flee failing:
		// weapon_out fails, weapon_back succeeds, flee fails.
		Assert.Equal( new[]{ "reset flee" , "1 weapon_back (start): Success" , "reset weapon_back" , "4 idle (start): Success" , "reset idle" } , agent.Log.GetRange( 5 , 5 ) );
	}

	[Fact]
	public void RunningActionKeepsItsPlaceAndIsTickedWithoutInitUntilItEnds(){
		var agent = new Agent( Failure , Success , Running , Running , Success );
		Assert.Equal( Running , tree.Tick( agent , null ) );
		// The second frame goes straight back to flee without ticking weapon_out or weapon_back
		// again, and passes no start flag.
		Assert.Equal( Running , tree.Tick( agent , null ) );
		Assert.Equal( Success , tree.Tick( agent , null ) );
		Assert.Equal( new[]{ "3 flee (start): Running" , "3 flee: Running" , "3 flee: Success" , "reset flee" } , agent.Log.GetRange( 4 , 4 ) );
	}

	[Fact]
	public void FailsWhenEveryBranchFailsAndStartsAfreshNextFrame(){
		var agent = new Agent( Failure , Success , Failure , Success , Failure , Success , Success );
		Assert.Equal( Failure , tree.Tick( agent , null ) );
		// Entry 9 is the last of the frame: weapon_out, weapon_back, flee, weapon_back and idle
		// were each ticked and reset, and idle failed.
		Assert.Equal( "reset idle" , agent.Log[9] );
		Assert.Equal( Success , tree.Tick( agent , null ) );
		// Entry 10 shows the next frame starting over at weapon_out with a start flag.
		Assert.Equal( "1 weapon_out (start): Success" , agent.Log[10] );
	}
}
