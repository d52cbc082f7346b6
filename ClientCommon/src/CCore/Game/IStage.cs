/*
 * A game stage (login, hall, battle ...): the game enters it, ticks it while current, and leaves
 * it when another stage is set, once CanLeave allows.
 */
namespace CCore.Game
{
    public interface IStage
    {
        StageCallBack CallBack { get; }
        bool CanLeave { get; }
        void Enter(Game game);
        void Leave(Game game);
        void Tick(Game game);
    }
}
