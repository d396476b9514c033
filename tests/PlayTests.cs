/*
 * Drives a running stage 10, entered from the intro with the hero at (608, 328) walking 3 pixels a
 * frame, to check walking, running, kills, spawning, damage, and the win and loss of a stage.
 * RuleTests calls the private collision, counter and HP routines by name instead.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameTests
{
    public class PlayTests : GameTest
    {
        public PlayTests()
        {
            EnterStage(10);
        }

        [Fact]
        public void TheHeroWalksWithinTheScreenAndStandsStill()
        {
            // One frame of Right plus Down moves 3 pixels on each axis, so (608, 328) becomes
            // (611, 331).
            Hold(Keys.Right, Keys.Down);
            Frames(1);
            Assert.Equal(new Vector2(611, 331), Get<Vector2>("HeroPosition"));
            Assert.Equal(0, Get<int>("HeroDir"));
            Assert.Equal(1, Get<int>("HeroDiagonale"));
            Assert.Equal("HeroA", Texture("HeroTexture"));
            Frames(5);
            Assert.Equal("HeroB", Texture("HeroTexture"));

            // From x 1, a step left would reach -2, so x is held at 0 while y goes from 600 to
            // 597.
            Set("HeroPosition", new Vector2(1, 600));
            Hold(Keys.Left, Keys.Up);
            Frames(1);
            Assert.Equal(new Vector2(0, 597), Get<Vector2>("HeroPosition"));
            Assert.Equal(1, Get<int>("HeroDir"));
            Assert.Equal(2, Get<int>("HeroDiagonale"));

            Hold(Keys.Up);
            Frames(1);
            Assert.Equal(2, Get<int>("HeroDir"));
            Assert.Equal(0, Get<int>("HeroDiagonale"));

            Hold();
            Frames(1);
            Assert.Equal("HeroOben", Texture("HeroTexture"));
            Assert.Equal(new Vector2(0, 594), Get<Vector2>("HeroPosition"));
        }

        [Fact]
        public void RunningIsFasterAndDrainsRunEnergyUntilItIsGone()
        {
            // Shift with Right moves 5 pixels a frame, so after 51 frames x is 608 + 255 = 863.
            Hold(Keys.LeftShift, Keys.Right);
            Frames(51);
            Assert.Equal(5, Get<int>("HeroMoveSpeed"));
            Assert.Equal(608 + 51 * 5, Get<Vector2>("HeroPosition").X);
            Assert.Equal(15, Get<int>("laufenergy"));
            Assert.Equal("laufenergie2", Texture("LaufenergyTexture"));

            // With the run energy gone, Shift no longer helps and the speed falls back to 3.
            Set("laufenergy", 0);
            Frames(1);
            Assert.Equal(3, Get<int>("HeroMoveSpeed"));
        }

        [Fact]
        public void ASwingKillsAnEnemyItMeetsAndLeavesADistantOne()
        {
            // Facing right puts the sword 64 pixels right of the hero, on the enemy 80 pixels away
            // but not on the one at the corner.
            Press(Keys.Right);
            Vector2 hero = Get<Vector2>("HeroPosition");
            AddEnemy(hero.X + 80, hero.Y);
            AddEnemy(0, 0);
            Press(Keys.Space);
            Assert.Equal(1, Get<int>("Attack"));
            Frames(18);
            Assert.Equal(0, Get<int>("Attack"));
            Assert.Equal(new Vector2(hero.X + 64, hero.Y), Get<Vector2>("SwordPosition"));
            Assert.Equal("Sword2B", Texture("SwordTexture"));

            List<Vector2> enemies = Get<List<Vector2>>("EnemyWave1Positions");
            Assert.Single(enemies);
            Assert.True(enemies[0].X < 100);
            Assert.Single(Get<List<int>>("EnemyWave1Energy"));
            Assert.Single(Get<List<int>>("EnemyWave1Dir"));
            Assert.Equal(1, Get<int>("EnemyDeathcount"));
            Assert.Equal(1, Get<int>("poweruptimer"));
            Assert.Single(Get<List<Vector2>>("DustSplatterPositions"));
            Frames(20);
            Assert.Empty(Get<List<Vector2>>("DustSplatterPositions"));
            Assert.Empty(Get<List<int>>("DustSplatterCounter"));
        }

        [Fact]
        public void EnemiesComeInFromTheEdgesUpToTheMaximumAndWalkToTheHero()
        {
            // With no intro wait and a spawn chance of 1 a spawn is tried each frame, but the
            // count stops at 200, so three frames from 198 add only two.
            Set("introducewait", 0);
            Set("EnemySpawnProbability", 1f);
            Set("Enemywalkwaittime", 1000);
            Set("EnemyCount", 198);
            Frames(3);
            Assert.Equal(200, Get<int>("EnemyCount"));
            List<Vector2> enemies = Get<List<Vector2>>("EnemyWave1Positions");
            List<int> edges = Get<List<int>>("EnemyWave1Dir");
            Assert.Equal(2, enemies.Count);
            for (int i = 0; i < 2; i++)
            {
                Vector2 enemy = enemies[i];
                // EnemyWave1Dir holds the spawn edge: 0 right (x 1280), 1 left (x -64), 2 top (y
                // -64), 3 bottom (y 720).
                Assert.True(new[] { enemy.X == 1280, enemy.X == -64, enemy.Y == -64, enemy.Y == 720 }[edges[i]]);
            }

            enemies.Clear();
            AddEnemy(0, 700);
            // With a wait time of 2, four frames move the enemy at (0, 700) to (2, 698), toward
            // the hero at (608, 328).
            Set("Enemywalkwaittime", 2);
            Set("Enemywalkwait", 0);
            Frames(4);
            Assert.Equal(new Vector2(2, 698), enemies[0]);
        }

        [Fact]
        public void ATouchCostsOneHitPointOncePerInvincibilityAndTheHeroBlinks()
        {
            AddEnemy(Get<Vector2>("HeroPosition").X + 10, Get<Vector2>("HeroPosition").Y);
            Frames(1);
            Assert.Equal(15, Get<int>("HP"));
            Assert.Equal("HP19", Texture("HPTexture"));
            Assert.Equal(30, Get<int>("Schadenanimation"));
            Assert.Equal(1, Get<int>("invincibility"));
            Frames(5);
            Assert.Equal(0, Get<int>("invincibility"));
            // The enemy stays on the hero, yet the second point is taken only on the 60th frame
            // after the first.
            Frames(54);
            Assert.Equal(15, Get<int>("HP"));
            Assert.Equal(0, Get<int>("invincibility"));
            Frames(1);
            Assert.Equal(14, Get<int>("HP"));
        }

        [Fact]
        public void TheStageIsWonAtItsKillTarget()
        {
            // One kill short of the target of 200; that kill moves Level from stage 10 to 11, the
            // screen after it.
            Set("EnemyDeathcount", 199);
            Press(Keys.Right);
            Vector2 hero = Get<Vector2>("HeroPosition");
            AddEnemy(hero.X + 80, hero.Y);
            Press(Keys.Space);
            Frames(10);
            Assert.Equal(200, Get<int>("EnemyDeathcount"));
            Assert.Equal(11, Get<int>("Level"));
            Assert.Equal(0, Get<int>("GameRunning"));
            Assert.Equal("victoryscreen", Texture("OverlayTexture"));
        }

        [Fact]
        public void TheStageIsLostAtZeroHitPoints()
        {
            // With 1 HP left, one touch ends the stage and Level steps back from 10 to 9, the
            // screen before it.
            Set("HP", 1);
            AddEnemy(Get<Vector2>("HeroPosition").X, Get<Vector2>("HeroPosition").Y);
            Frames(1);
            Assert.Equal(9, Get<int>("Level"));
            Assert.Equal(0, Get<int>("GameRunning"));
            Assert.Equal("defeatscreen", Texture("OverlayTexture"));
            Assert.Equal("HP04", Texture("HPTexture"));
        }
    }

    public class RuleTests : GameTest
    {
        static readonly Color Solid = Color.White, Clear = Color.Transparent;

        /// <summary>
        /// Each Color array holds its rectangle's pixels row by row.
        /// </summary>
        bool Intersect(Rectangle a, Color[] dataA, Rectangle b, Color[] dataB) => (bool)Call("IntersectPixels", a, dataA, b, dataB);

        [Fact]
        public void PixelsCollideOnlyWhereBothAreOpaque()
        {
            // Each 2 by 2 sprite is opaque in one corner: first both opaque pixels fall on (11,
            // 21), swapped they sit at (10, 20) and (12, 22), and last the rectangles do not
            // overlap.
            Color[] cornerA = { Clear, Clear, Clear, Solid };
            Color[] cornerB = { Solid, Clear, Clear, Clear };
            Assert.True(Intersect(new Rectangle(10, 20, 2, 2), cornerA, new Rectangle(11, 21, 2, 2), cornerB));
            Assert.False(Intersect(new Rectangle(10, 20, 2, 2), cornerB, new Rectangle(11, 21, 2, 2), cornerA));
            Assert.False(Intersect(new Rectangle(10, 20, 2, 2), cornerA, new Rectangle(12, 20, 2, 2), cornerB));
        }

        [Fact]
        public void TheCounterDigitsCarryDownward()
        {
            // downcounter1 is the lowest digit; at -1 it borrows, and with both higher digits at 0
            // the borrow runs through all three, giving 9, 9, 9.
            Set("downcounter1", -1);
            Set("downcounter2", 0);
            Set("downcounter3", 0);
            Call("Countsystem", new GameTime());
            Assert.Equal((9, 9, 9), (Get<int>("downcounter1"), Get<int>("downcounter2"), Get<int>("downcounter3")));
            Assert.Equal("9", Texture("Downcounter3Texture"));

            // Now the middle digit can pay the borrow, so it goes from 9 to 8 and the top digit
            // stays 9.
            Set("downcounter1", -1);
            Call("Countsystem", new GameTime());
            Assert.Equal((9, 8, 9), (Get<int>("downcounter1"), Get<int>("downcounter2"), Get<int>("downcounter3")));
            Assert.Equal("8", Texture("Downcounter2Texture"));
        }

        /// <summary>
        /// A defeat returns to 9 for stage 10, 11 for 20, 111 for 130, and 181, the world map, for
        /// rooms 200 to 260.
        /// </summary>
        [Theory]
        [InlineData(10, 9)]
        [InlineData(20, 11)]
        [InlineData(130, 111)]
        [InlineData(200, 181)]
        [InlineData(210, 181)]
        [InlineData(220, 181)]
        [InlineData(230, 181)]
        [InlineData(240, 181)]
        [InlineData(250, 181)]
        [InlineData(260, 181)]
        public void ADefeatStepsBackToTheScreenBeforeTheStage(int stage, int back)
        {
            Set("Level", stage);
            Set("HP", 0);
            Call("HPsystem", new GameTime());
            Assert.Equal(back, Get<int>("Level"));
            Assert.Equal(back, Get<int>("Lastlevel"));
            Assert.Equal(0, Get<int>("GameRunning"));
        }
    }
}
