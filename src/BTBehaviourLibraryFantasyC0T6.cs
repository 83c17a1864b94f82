/*
 * Generated behaviour-tree nodes that drive an agent through weapon actions by way of the Behave
 * runtime's `sender.TickAgent`. `Tick20`, `Tick21` and `Tick23` are two-child sequences, and
 * `Tick22` and `Tick24` are action leaves. Each node keeps its own `rstN` flag (ticked since its
 * last reset), `idxN` (current child) or `initN` (whether the next action tick starts afresh). A
 * finished or failed node resets itself, and a sequence's reset cascades to both of its children.
 */
using UnityEngine;
using Behave.Runtime;
using Behave;

public partial class BTBehaviourLibraryFantasyC0T6:Tree{
	/// <summary>
	/// The `rst19` guard means `ResetAgent` runs only if this action was ticked since its last
	/// reset. Setting `init19` makes its next tick start the action afresh.
	/// </summary>
	private void Reset19(IAgent agent , Tree sender , object data ){
		if(!rst19){
			return;
		}
		init19=true;
		sender.ResetAgent(agent, 1,sender,"weapon_out", 0f , data );
		rst19=false;
	}
	/// <summary>
	/// Sequence: Running keeps `idx20` so the next tick resumes the same child. A child's Failure
	/// resets the whole sequence and fails it.
	/// </summary>
	private BehaveResult Tick20(IAgent agent , Tree sender , object data ){
		rst20=true;
		switch(idx20){
			case 0:
				switch( Tick19( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset20( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			case 1:
				switch( Tick14( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset20( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			default:
				Reset20( agent , sender , data);
				return BehaveResult.Success;
		}
		// Example: child one succeeds, so `idx20` becomes 1 and the recursive call below ticks
		// child two in the same frame. If that also succeeds, `idx20` reaches 2, so the sequence
		// resets and returns Success.
		if( ++idx20 >= 2 ){
			Reset20( agent , sender , data );
			return BehaveResult.Success;
		}
		// Recursing here moves straight to the next child, so a child that succeeds does not cost
		// an extra tick.
		switch( idx20 ){
			case 1:
				return Tick20( agent , sender , data );
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Puts the sequence back to its first child and resets both children, each of which is skipped
	/// by its own guard if not ticked.
	/// </summary>
	private void Reset20(IAgent agent , Tree sender , object data ){
		if(!rst20){
			return;
		}
		idx20=0;
		Reset19( agent , sender , data );
		Reset14( agent , sender , data );
		rst20=false;
	}
	/// <summary>
	/// Same sequence pattern as `Tick20`, over `Tick22` and then `Tick16`.
	/// </summary>
	private BehaveResult Tick21(IAgent agent , Tree sender , object data ){
		rst21=true;
		switch(idx21){
			case 0:
				switch( Tick22( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset21( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			case 1:
				switch( Tick16( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset21( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			default:
				Reset21( agent , sender , data);
				return BehaveResult.Success;
		}
		if( ++idx21 >= 2 ){
			Reset21( agent , sender , data );
			return BehaveResult.Success;
		}
		switch( idx21 ){
			case 1:
				return Tick21( agent , sender , data );
		}
		return BehaveResult.Running;
	}
	private void Reset21(IAgent agent , Tree sender , object data ){
		if(!rst21){
			return;
		}
		idx21=0;
		Reset22( agent , sender , data );
		Reset16( agent , sender , data );
		rst21=false;
	}
	/// <summary>
	/// Action leaf for "weapon_back": `init22` tells the runtime whether this is a fresh start of
	/// the action.
	/// </summary>
	private BehaveResult Tick22(IAgent agent , Tree sender , object data ){
		rst22=true;
		var result = sender.TickAgent(agent, 1,init22 ,sender,"weapon_back", 0f , data );
		sender.LastTickedAction=1;
		// While the action is Running, `init22` stays false, so later ticks continue the action
		// instead of restarting it. Success or Failure sets it true again through the reset.
		init22 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset22( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset22( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private void Reset22(IAgent agent , Tree sender , object data ){
		if(!rst22){
			return;
		}
		init22=true;
		sender.ResetAgent(agent, 1,sender,"weapon_back", 0f , data );
		rst22=false;
	}
	/// <summary>
	/// Same sequence pattern as `Tick20`, over `Tick24` and then `Tick10`.
	/// </summary>
	private BehaveResult Tick23(IAgent agent , Tree sender , object data ){
		rst23=true;
		switch(idx23){
			case 0:
				switch( Tick24( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset23( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			case 1:
				switch( Tick10( agent, sender , data ) ){
					case BehaveResult.Running:
						return BehaveResult.Running;
					case BehaveResult.Failure:
						Reset23( agent , sender , data );
						return BehaveResult.Failure;
				}
				break;
			default:
				Reset23( agent , sender , data);
				return BehaveResult.Success;
		}
		if( ++idx23 >= 2 ){
			Reset23( agent , sender , data );
			return BehaveResult.Success;
		}
		switch( idx23 ){
			case 1:
				return Tick23( agent , sender , data );
		}
		return BehaveResult.Running;
	}
	private void Reset23(IAgent agent , Tree sender , object data ){
		if(!rst23){
			return;
		}
		idx23=0;
		Reset24( agent , sender , data );
		Reset10( agent , sender , data );
		rst23=false;
	}
	/// <summary>
	/// Behaves like `Tick22` but keeps its own `init24` and `rst24`, so the two "weapon_back"
	/// leaves track their progress independently.
	/// </summary>
	private BehaveResult Tick24(IAgent agent , Tree sender , object data ){
		rst24=true;
		var result = sender.TickAgent(agent, 1,init24 ,sender,"weapon_back", 0f , data );
		sender.LastTickedAction=1;
		init24 = result != BehaveResult.Running;
		switch(result){
			case BehaveResult.Success:
				Reset24( agent , sender , data );
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset24( agent , sender , data );
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	private void Reset24(IAgent agent , Tree sender , object data ){
		if(!rst24){
			return;
		}
		init24=true;
		sender.ResetAgent(agent, 1,sender,"weapon_back", 0f , data );
		rst24=false;
	}
}
