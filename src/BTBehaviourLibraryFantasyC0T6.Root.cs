/*
 * Runs a behaviour tree one tick at a time. Tick enters selector 25, which tries branches 20, 21
 * and 23 in order. Leaf actions 19, 14, 16 and 10 each pass their tick to the agent through
 * sender.TickAgent, with a fixed action number and name. Progress is kept in the fields, so a
 * branch left Running resumes on the next call. A finished node calls its Reset, which reaches the
 * agent only if that node was ticked since its last reset.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryFantasyC0T6:Tree{
	/// <summary>
	/// Set when a node is ticked and cleared by its Reset, so a node that has not run since its
	/// last reset makes no agent reset call.
	/// </summary>
	private bool rst10 , rst14 , rst16 , rst19 , rst20 , rst21 , rst22 , rst23 , rst24 , rst25;
	/// <summary>
	/// True when the next agent tick starts the action; starting true makes the first tick a start.
	/// </summary>
	private bool init10=true , init14=true , init16=true , init19=true , init22=true , init24=true;
	/// <summary>
	/// Index of the child a node with children ticks next; Reset25 puts idx25 back to 0.
	/// </summary>
	private int idx20 , idx21 , idx23 , idx25;
	// The call a game makes each frame: ticks the root, selector 25, with this tree as sender.
	public BehaveResult Tick(IAgent agent , object data ){
		return Tick25( agent , this , data );
	}
	// Selector: the sequences' pattern with Success and Failure swapped; a failed child moves on
	// to the next in the same tick.
	private BehaveResult Tick25(IAgent agent , Tree sender , object data ){
		rst25=true;
		switch(idx25){
			case 0:
				switch( Tick20( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Success:
						// Success from any child ends the selector, and the reset rewinds idx25 so
						// the next frame starts again at branch 20.
						Reset25( agent , sender , data );
						return BehaveResult.Success;
				}
				break;
			case 1:
				switch( Tick21( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Success:
						Reset25( agent , sender , data );
						return BehaveResult.Success;
				}
				break;
			case 2:
				switch( Tick23( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Success:
						Reset25( agent , sender , data );
						return BehaveResult.Success;
				}
				break;
			default:
				Reset25( agent , sender , data);
				return BehaveResult.Failure;
		}
		// Only Failure reaches here. For example, branch 20 fails, idx25 becomes 1, and the
		// recursive call ticks branch 21 in the same frame; if 21 and then 23 also fail, idx25
		// reaches 3 and the selector resets and fails.
		if( ++idx25 >= 3 ){
			Reset25( agent , sender , data );
			return BehaveResult.Failure;
		}
		switch( idx25 ){
			case 1:
			case 2:
				return Tick25( agent , sender , data );
		}
		return BehaveResult.Running;
	}
	private void Reset25(IAgent agent , Tree sender , object data ){
		if(!rst25){
			return;
		}
		idx25=0;
		Reset20( agent , sender , data );
		Reset21( agent , sender , data );
		Reset23( agent , sender , data );
		rst25=false;
	}
	private BehaveResult Tick19(IAgent agent , Tree sender , object data ){
		rst19=true;
		var result = sender.TickAgent(agent, 1,init19 ,sender,"weapon_out", 0f , data );
		sender.LastTickedAction=1;
		// Running leaves init19 false so the next tick continues the action; a finished result
		// sets it back to true for a fresh start.
		init19 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset19( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset19( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private BehaveResult Tick14(IAgent agent , Tree sender , object data ){
		rst14=true;
		var result = sender.TickAgent(agent, 2,init14 ,sender,"attack", 0f , data );
		sender.LastTickedAction=2;
		init14 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset14( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset14( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private void Reset14(IAgent agent , Tree sender , object data ){
		// This guard makes repeat calls do nothing: after the first, the agent is not reset again
		// until attack is ticked once more.
		if(!rst14){
			return;
		}
		init14=true;
		sender.ResetAgent(agent, 2,sender,"attack", 0f , data );
		rst14=false;
	}
	private BehaveResult Tick16(IAgent agent , Tree sender , object data ){
		rst16=true;
		var result = sender.TickAgent(agent, 3,init16 ,sender,"flee", 0f , data );
		sender.LastTickedAction=3;
		init16 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset16( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset16( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private void Reset16(IAgent agent , Tree sender , object data ){
		if(!rst16){
			return;
		}
		init16=true;
		sender.ResetAgent(agent, 3,sender,"flee", 0f , data );
		rst16=false;
	}
	private BehaveResult Tick10(IAgent agent , Tree sender , object data ){
		rst10=true;
		var result = sender.TickAgent(agent, 4,init10 ,sender,"idle", 0f , data );
		sender.LastTickedAction=4;
		init10 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset10( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private void Reset10(IAgent agent , Tree sender , object data ){
		if(!rst10){
			return;
		}
		init10=true;
		sender.ResetAgent(agent, 4,sender,"idle", 0f , data );
		rst10=false;
	}
}
