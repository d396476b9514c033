// Stand-in for the Xbox gamer services (sign-in and marketplace), which MonoGame does not have.
// The services are not rebuilt: the component does nothing, and the purchase check answers
// "trial" (not bought). The game never sets it; only a test may.
namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        public static bool IsTrialMode { get; set; } = true;
    }
}
