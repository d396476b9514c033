/*
 * Checks the screens between stages: the intro fade, Enter moving on from a victory or defeat, the
 * world map choosing rooms from the map pieces held, the purchase check after room 210, and
 * Escape.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameTests
{
    public class ScreenTests : GameTest
    {
        [Fact]
        public void TheIntroFadesInAndEnterStartsStage10()
        {
            // The fade adds 5 a frame and stops at 255: 10 frames give 55, and 60 would give 305,
            // held at 255.
            Assert.Equal(5, Get<int>("ColorValue"));
            Frames(10);
            Assert.Equal(55, Get<int>("ColorValue"));
            Frames(50);
            Assert.Equal(255, Get<int>("ColorValue"));
            Assert.Equal(0, Get<int>("GameRunning"));

            Press(Keys.Enter);
            Assert.Equal(10, Get<int>("Level"));
            Assert.Equal(1, Get<int>("GameRunning"));
            Assert.Equal("wald2", Texture("MapTexture"));
            Assert.Equal(SoundState.Playing, Get<SoundEffectInstance>("bg1").State);
        }

        [Fact]
        public void EnterLeadsFromAVictoryToTheNextStageAndStopsAfterTheLast()
        {
            // Enemies and dust left from the last stage must be cleared when the next one starts.
            Set("Level", 11);
            AddEnemy(0, 0);
            Get<List<Vector2>>("DustSplatterPositions").Add(Vector2.Zero);
            Get<List<int>>("DustSplatterCounter").Add(5);
            Press(Keys.Enter);
            Assert.Equal(20, Get<int>("Level"));
            Assert.Equal("halloyard", Texture("MapTexture"));
            Assert.Empty(Get<List<Vector2>>("EnemyWave1Positions"));
            Assert.Empty(Get<List<int>>("EnemyWave1Energy"));
            Assert.Empty(Get<List<Vector2>>("DustSplatterPositions"));

            // 311 is past the last stage, so Enter leaves it as it is.
            Set("Level", 311);
            Set("GameRunning", 0);
            Press(Keys.Enter);
            Assert.Equal(311, Get<int>("Level"));
            Assert.Equal(0, Get<int>("GameRunning"));
        }

        [Fact]
        public void ARoomLostOnTheWorldMapIsEnteredAgainWithFullHealth()
        {
            // With all three map pieces held, losing room 260 leads to the world map, and Enter
            // goes back into 260 with HP full at 16.
            Set("karte1status", 1);
            Set("karte2status", 1);
            Set("karte3status", 1);
            EnterStage(260);
            Set("HP", 0);
            Frames(1);
            Assert.Equal(181, Get<int>("Level"));
            Assert.Equal("defeatscreen", Texture("OverlayTexture"));

            Press(Keys.Enter);
            Assert.Equal(260, Get<int>("Level"));
            Assert.Equal(16, Get<int>("HP"));
            Assert.Equal(1, Get<int>("GameRunning"));
        }

        [Fact]
        public void TheWorldMapLeadsToTheFirstRoomWhoseMapPieceIsMissing()
        {
            // No piece leads to room 200, the first piece to 220, the first two to 240.
            foreach (var (pieces, room) in new[] { (0, 200), (1, 220), (2, 240) })
            {
                Set("karte1status", pieces > 0 ? 1 : 0);
                Set("karte2status", pieces > 1 ? 1 : 0);
                Set("karte3status", 0);
                Set("Level", 181);
                Set("GameRunning", 0);
                Press(Keys.Enter);
                Assert.Equal(room, Get<int>("Level"));
            }
        }

        [Fact]
        public void Room210WonInTrialModeLeadsTo30AndWhenBoughtToTheWorldMap()
        {
            EnterStage(210);
            Set("EnemyDeathcount", 200);
            Frames(1);
            Assert.Equal(21, Get<int>("Level"));
            Press(Keys.Enter);
            Assert.Equal(30, Get<int>("Level"));

            // Guide.IsTrialMode is static, so finally puts it back for the later tests, which run
            // one at a time.
            Guide.IsTrialMode = false;
            try
            {
                EnterStage(210);
                Set("EnemyDeathcount", 200);
                Frames(1);
            }
            finally
            {
                Guide.IsTrialMode = true;
            }
            // Bought, a win in 210 gives the first map piece and leads to the world map, from
            // which Enter goes on to 220.
            Assert.Equal(181, Get<int>("Level"));
            Assert.Equal(1, Get<int>("karte1status"));
            Press(Keys.Enter);
            Assert.Equal(220, Get<int>("Level"));
        }

        [Fact]
        public void EscapeQuits()
        {
            bool exiting = false;
            game.Exiting += (sender, arguments) => exiting = true;
            Press(Keys.Escape);
            Assert.True(exiting);
        }
    }
}
