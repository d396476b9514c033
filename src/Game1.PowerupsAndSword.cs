/*
 * Picks sprites for the game's powerup and sword visuals by loading named textures through the
 * content manager, chosen from random draws and the current values of several game fields.
 * OldfahrtSystem sets OldfahtTexture from the powerup index. SwordUpgradeSystem raises
 * SwordUpgrade, which switches SwordAnimation between the "Sword2" and "Sword5" texture families.
 * SwordAnimation reads mounted, ronantime, HeroDir, HeroDiagonale and AnimationCounter to choose
 * the sword frame. While on the second frame it also refills the pixel arrays EnemyTextureData and
 * SwordTextureData.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace _8BitDotRush
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Chooses OldfahtTexture for the current powerup index 0 to 7; any other value leaves the
        /// previous texture in place. Each branch makes fresh random draws, so calling this again
        /// can change the picture for the same powerup.
        /// </summary>
        public void OldfahrtSystem(GameTime gameTime)
        {
            // Powerups 0, 1 and 2 share one pattern: a named "old" texture, with an alternative
            // "oldfaht" variant chosen on the middle branch.
            if (powerup == 0)
            {

                // Every else-if makes a new NextDouble call, so the thresholds compound instead of
                // slicing one draw. Here the first branch wins 20% of the time and the second 0.8
                // × 0.4 = 32%. The final else wins 48%, so "oldheal1" appears 68% of the time
                // overall.
                if (random.NextDouble() < 0.20f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldheal1");
                }
                else if (random.NextDouble() < 0.40f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldfaht9");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldheal1");
            }
            else if (powerup == 1)
            {

                // Same odds as powerup 0: "oldthunder1" 20% + 48% = 68%, "oldfaht3" 32%.
                if (random.NextDouble() < 0.20f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldthunder1");
                }
                else if (random.NextDouble() < 0.40f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldfaht3");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldthunder1");
            }
            else if (powerup == 2)
            {

                // Same odds again: "olddrag1" 68%, "oldfaht2" 32%.
                if (random.NextDouble() < 0.20f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("olddrag1");
                }
                else if (random.NextDouble() < 0.40f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldfaht2");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("olddrag1");
            }
            else if (powerup == 3)
            {

                // Five branches with four independent draws. Trace: "oldsword1" first 20%;
                // "oldsword2" 0.8 × 0.4 = 32%; "oldfaht4" 0.8 × 0.6 × 0.6 = 28.8%; "oldfaht8" 0.8
                // × 0.6 × 0.4 × 0.8 = 15.36%. The closing else gets the remaining 3.84%, giving
                // "oldsword1" 23.84% in total.
                if (random.NextDouble() < 0.20f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldsword1");
                }
                else if (random.NextDouble() < 0.40f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldsword2");
                }
                else if (random.NextDouble() < 0.60f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldfaht4");
                }
                else if (random.NextDouble() < 0.80f)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldfaht8");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldsword1");
            }
            else if (powerup == 4)
            {

                // Powerups 4 to 7 use a single draw each, so the two textures are an even 50/50
                // split.
                if (random.NextDouble() < 0.5)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldrain1");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldrain2");
            }
            else if (powerup == 5)
            {

                if (random.NextDouble() < 0.5)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldgain1");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldgain2");
            }
            else if (powerup == 6)
            {

                if (random.NextDouble() < 0.5)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldslime1");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldslime2");
            }
            else if (powerup == 7)
            {

                if (random.NextDouble() < 0.5)
                {
                    OldfahtTexture = Content.Load<Texture2D>("oldmeteor1");
                }
                else
                    OldfahtTexture = Content.Load<Texture2D>("oldmeteor2");
            }

        }

        /// <summary>
        /// Plays the upgrade sound and sets SwordUpgrade to 3. Calling it again replays the sound,
        /// but the value stays 3.
        /// </summary>
        public void SwordUpgradeSystem(GameTime gameTime)
        {
            upgrade.Play();
            // SwordAnimation only recognises SwordUpgrade values 0 and 3. Setting 3 makes it load
            // the "Sword5" textures in place of "Sword2".
            SwordUpgrade = 3;
        }


        /// <summary>
        /// Sets SwordTexture from a two-frame animation driven by AnimationCounter. Below 10 gives
        /// the first frame, 10 to 19 the second, and 20 or more changes nothing. Priority order is:
        /// mounted above zero, then ronantime above zero, then the plain sword chosen by direction,
        /// diagonal and upgrade level. Content.Load caches assets by name, so repeated calls return
        /// the already loaded texture.
        /// </summary>
        public void SwordAnimation(GameTime gameTime)
        {
            // In this branch only HeroDir 0 and 1 are handled. Any other direction keeps whatever
            // SwordTexture already holds.
            if (mounted > 0)
            {
                if (HeroDir == 0)
                {
                    // Frame one is for counter values 0 to 9, including negative values.
                    if (AnimationCounter < 10)
                    {
                        SwordTexture = Content.Load<Texture2D>("dragonfireR1");
                    }
                    else
                    {
                        if (AnimationCounter < 20)
                        {
                            // The pixel refresh runs only for counter values 11 to 19. At exactly
                            // 10 the second-frame texture is loaded but the arrays are not
                            // refreshed.
                            if (AnimationCounter > 10)
                            {

                                // Both arrays are reallocated to each texture's full width ×
                                // height, so a change in texture size cannot leave a stale length.
                                // For example, a 32 × 32 sprite gives 1024 entries.
                                EnemyTextureData = new Color[EnemyWave1Texture.Width * EnemyWave1Texture.Height];
                                EnemyWave1Texture.GetData(EnemyTextureData);
                                // This copies SwordTexture before the load below replaces it.
                                // SwordTextureData therefore holds the pixels of the texture
                                // assigned on an earlier call, not the one set at the end of this
                                // call.
                                SwordTextureData = new Color[SwordTexture.Width * SwordTexture.Height];
                                SwordTexture.GetData(SwordTextureData);
                            }
                            SwordTexture = Content.Load<Texture2D>("dragonfireR2");
                        }

                    }
                }
                else if (HeroDir == 1)
                {
                    if (AnimationCounter < 10)
                    {
                        SwordTexture = Content.Load<Texture2D>("dragonfireL1");
                    }
                    else
                    {
                        if (AnimationCounter < 20)
                        {
                            if (AnimationCounter > 10)
                            {

                                EnemyTextureData = new Color[EnemyWave1Texture.Width * EnemyWave1Texture.Height];
                                EnemyWave1Texture.GetData(EnemyTextureData);
                                SwordTextureData = new Color[SwordTexture.Width * SwordTexture.Height];
                                SwordTexture.GetData(SwordTextureData);
                            }
                            SwordTexture = Content.Load<Texture2D>("dragonfireL2");
                        }

                    }
                }
            }
            else
            {
                // Reached only when mounted is zero or less. Left and right each get their own
                // texture name here, and other HeroDir values leave SwordTexture unchanged.
                if (ronantime > 0)
                {
                    if (AnimationCounter < 10)
                    {
                        if (HeroDir == 0)
                        {
                            SwordTexture = Content.Load<Texture2D>("ronanschwert1R");
                        }
                        else if (HeroDir == 1)
                        {
                            SwordTexture = Content.Load<Texture2D>("ronanschwert1L");
                        }
                    }
                    else
                    {
                        if (AnimationCounter < 20)
                        {
                            if (AnimationCounter > 10)
                            {

                                // Same refresh as in the mounted branch. It runs for counter
                                // values 11 to 19 and captures SwordTexture before the
                                // direction-specific second frame is loaded.
                                EnemyTextureData = new Color[EnemyWave1Texture.Width * EnemyWave1Texture.Height];
                                EnemyWave1Texture.GetData(EnemyTextureData);
                                SwordTextureData = new Color[SwordTexture.Width * SwordTexture.Height];
                                SwordTexture.GetData(SwordTextureData);
                            }
                            if (HeroDir == 0)
                            {
                                SwordTexture = Content.Load<Texture2D>("ronanschwert2R");
                            }
                            else if (HeroDir == 1)
                            {
                                SwordTexture = Content.Load<Texture2D>("ronanschwert2L");
                            }
                        }
                    }
                }
                else
                {
                    // The plain sword path. The texture name combines the family ("Sword2" or
                    // "Sword5" by SwordUpgrade), the frame letter A or B, and a direction suffix.
                    if (AnimationCounter < 10)
                    {
                        {
                            if (HeroDir == 0)
                            {
                                // For left and right, HeroDiagonale 0 is straight, 1 uses the "D"
                                // names and 2 the "U" names. Other diagonal values load nothing.
                                if (HeroDiagonale == 0)
                                {
                                    // These are separate ifs rather than else-if. Only one can
                                    // match because SwordUpgrade has a single value, and values
                                    // other than 0 or 3 load no texture.
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2A");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5A");
                                }
                                else if (HeroDiagonale == 1)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2RDA");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5RDA");
                                }
                                else if (HeroDiagonale == 2)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2RUA");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5RUA");
                                }
                            }
                            if (HeroDir == 1)
                            {
                                if (HeroDiagonale == 0)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2AL");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5AL");
                                }
                                else if (HeroDiagonale == 1)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2LDA");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5LDA");
                                }
                                else if (HeroDiagonale == 2)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2LUA");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5LUA");
                                }
                            }
                            // HeroDir 2 and 3 ignore HeroDiagonale and use the "U" and "D"
                            // suffixes directly. A HeroDir above 3 matches no block.
                            if (HeroDir == 2)
                            {
                                if (SwordUpgrade == 0)
                                    SwordTexture = Content.Load<Texture2D>("Sword2AU");
                                if (SwordUpgrade == 3)
                                    SwordTexture = Content.Load<Texture2D>("Sword5AU");
                            }
                            if (HeroDir == 3)
                            {
                                if (SwordUpgrade == 0)
                                    SwordTexture = Content.Load<Texture2D>("Sword2AD");
                                if (SwordUpgrade == 3)
                                    SwordTexture = Content.Load<Texture2D>("Sword5AD");
                            }
                        }
                    }
                    else
                    {
                        // Second frame for the plain sword, following the same 10 to 19 window as
                        // the other branches.
                        if (AnimationCounter < 20)
                        {
                            // The refresh happens before the "B" frame is chosen, so the captured
                            // sword pixels come from the texture set on an earlier call. On the
                            // first call at counter 11, that is normally the "B" texture loaded at
                            // counter 10.
                            if (AnimationCounter > 10)
                            {

                                EnemyTextureData = new Color[EnemyWave1Texture.Width * EnemyWave1Texture.Height];
                                EnemyWave1Texture.GetData(EnemyTextureData);
                                SwordTextureData = new Color[SwordTexture.Width * SwordTexture.Height];
                                SwordTexture.GetData(SwordTextureData);
                            }

                            // Mirrors the frame-one table above, with "B" in place of "A" in every
                            // texture name.
                            if (HeroDir == 0)
                            {
                                if (HeroDiagonale == 0)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2B");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5B");
                                }
                                else if (HeroDiagonale == 1)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2RDB");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5RDB");
                                }
                                else if (HeroDiagonale == 2)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2RUB");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5RUB");
                                }
                            }
                            if (HeroDir == 1)
                            {
                                if (HeroDiagonale == 0)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2BL");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5BL");
                                }
                                else if (HeroDiagonale == 1)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2LDB");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5LDB");
                                }
                                else if (HeroDiagonale == 2)
                                {
                                    if (SwordUpgrade == 0)
                                        SwordTexture = Content.Load<Texture2D>("Sword2LUB");
                                    if (SwordUpgrade == 3)
                                        SwordTexture = Content.Load<Texture2D>("Sword5LUB");
                                }
                            }
                            if (HeroDir == 2)
                            {
                                if (SwordUpgrade == 0)
                                    SwordTexture = Content.Load<Texture2D>("Sword2BU");
                                if (SwordUpgrade == 3)
                                    SwordTexture = Content.Load<Texture2D>("Sword5BU");
                            }
                            // Downward facing: "Sword2BD" at upgrade 0 and "Sword5BD" at upgrade
                            // 3. Any other SwordUpgrade keeps the previous texture.
                            if (HeroDir == 3)
                            {
                                if (SwordUpgrade == 0)
                                    SwordTexture = Content.Load<Texture2D>("Sword2BD");
                                if (SwordUpgrade == 3)
                                    SwordTexture = Content.Load<Texture2D>("Sword5BD");
                            }
                        }

                    }
                }
            }
        }
    }
}
