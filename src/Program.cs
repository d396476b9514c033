/*
 * Builds Game1, runs its loop, and disposes it once Run returns.
 */
namespace _8BitDotRush
{
    public static class Program
    {
        static void Main()
        {
            using (var game = new Game1())
                game.Run();
        }
    }
}
