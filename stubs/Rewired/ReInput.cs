// Stand-in for Rewired.ReInput (the input device): one player, 0, whose buttons the host sets.
namespace Rewired
{
    public static class ReInput
    {
        public static readonly PlayerHelper players = new PlayerHelper();

        public class PlayerHelper
        {
            Player player = new Player();

            public Player GetPlayer(int playerId)
            {
                return playerId == 0 ? player : null;
            }
        }
    }
}
