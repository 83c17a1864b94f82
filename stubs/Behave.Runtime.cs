// Stand-in for the Behave runtime library, which no registry serves: only the members the
// compiled tree calls. The tree hands each action's tick and reset on to the game's agent.
namespace Behave.Runtime{
	public enum BehaveResult{ Running , Success , Failure }
	public interface IAgent{
		BehaveResult Tick(Tree sender , int action , bool init , string stringParameter , float floatParameter , object data );
		void Reset(Tree sender , int action , string stringParameter , float floatParameter , object data );
	}
	public class Tree{
		public int LastTickedAction;
		public BehaveResult TickAgent(IAgent agent , int action , bool init , Tree sender , string stringParameter , float floatParameter , object data ){
			return agent.Tick( sender , action , init , stringParameter , floatParameter , data );
		}
		public void ResetAgent(IAgent agent , int action , Tree sender , string stringParameter , float floatParameter , object data ){
			agent.Reset( sender , action , stringParameter , floatParameter , data );
		}
	}
}
