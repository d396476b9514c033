/*
 * Checks the boss fight on stage 60, which starts with 60 boss energy. Each sword hit takes one
 * point, a hit during the boss's invincibility window does nothing, and the hit that reaches 0
 * leads to level 61 and the victory overlay.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameTests
{
    public class BossTests : GameTest
    {
        /// <summary>
        /// Puts the hero below the boss facing straight up (HeroDir 2 with HeroDiagonale 0, as
        /// holding Up gives), swings, and waits 18 frames for the swing to end.
        /// </summary>
        void SwingUpAtTheBoss()
        {
            Set("HeroPosition", new Vector2(640, 150));
            Set("HeroDir", 2);
            Set("HeroDiagonale", 0);
            Press(Keys.Space);
            Frames(18);
        }

        [Fact]
        public void SwordHitsLowerTheBossEnergyOncePerInvincibilityAndTheLastOneWins()
        {
            EnterStage(60);
            Assert.Equal(60, Get<int>("BossEnergy"));
            Set("BossEnergy", 2);

            SwingUpAtTheBoss();
            Assert.Equal(1, Get<int>("BossEnergy"));
            Assert.True(Get<int>("Bossinvinciblity") > 0);
            Assert.StartsWith("Boss2", Texture("BossTexture"));
            SwingUpAtTheBoss();
            Assert.Equal(1, Get<int>("BossEnergy"));

            Frames(30);
            Assert.Equal(0, Get<int>("Bossinvinciblity"));
            SwingUpAtTheBoss();
            Assert.Equal(0, Get<int>("BossEnergy"));
            Assert.Equal(61, Get<int>("Level"));
            Assert.Equal("victoryscreen", Texture("OverlayTexture"));
        }
    }
}
