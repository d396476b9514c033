/*
 * Runs the intro for 60 frames and checks that its textures load and that the overlay is drawn:
 * its first texel must show at pixel (640, 360), index 360 × 1280 + 640 of the 1280 by 720 back
 * buffer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace GameTests
{
    public class StartTests : GameTest
    {
        [Fact]
        public void EveryAssetLoadsAndTheIntroIsDrawn()
        {
            Frames(60);
            Assert.Equal("HeroRUB", Texture("HeroTexture"));
            Assert.Equal("intro8", Texture("OverlayTexture"));
            Color[] intro = new Color[64 * 64];
            Get<Texture2D>("OverlayTexture").GetData(intro);
            Color[] screen = new Color[1280 * 720];
            game.GraphicsDevice.GetBackBufferData(screen);
            Assert.Equal(intro[0], screen[360 * 1280 + 640]);
        }
    }
}
