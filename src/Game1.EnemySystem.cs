/*
 * Picks, once per call, which sprite images the game draws: enemy, boss, slash and powerup frames
 * switch between an "A" and a "B" set as a counter cycles, and the stamina bar image follows the
 * current laufenergy value. EnemySystem reads shared Game1 fields (Level, powerup,
 * Bossinvinciblity, BossEnergy, laufenergy, EnemyAnimationCounter) and writes only texture fields
 * and the counter, so drawing code must run after it to show the current frame. IntersectPixels is
 * a separate static per-pixel overlap test on colour arrays and touches no game state.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace _8BitDotRush
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
      /// <summary>
      /// Must be called once per update for the animation to advance, since the frame timing counts
      /// calls, not elapsed time; gameTime is not read. Because Content is the game's
      /// ContentManager, loading a name it has already loaded returns the cached asset, so these
      /// per-call loads act as texture selection.
      /// </summary>
      public void EnemySystem(GameTime gameTime)
{

   // Counter cycle as traced: values 1 to 9 select the A frames and 10 to 19 the B frames. On 20
   // and 21 neither branch runs, so the B textures stay. On 21 the counter resets to 0, and the
   // next call makes it 1 again, so A shows for 9 calls and B for 12.
   EnemyAnimationCounter += 1;
    if (EnemyAnimationCounter < 10)
    {  // graphic state 1

        // The slash and hit images change with the frame on every level, before any level check.
        DustSplatterTexture = Content.Load<Texture2D>("slash1");
        HitTexture = Content.Load<Texture2D>("heroslash1");
        
        // Only the listed Level values set EnemyWave1Texture and BossTexture. Any other Level
        // leaves both as they were after the last matching call. Each of these levels except 60
        // uses the plain first boss image.
        if (Level == 10)  //Enemy1
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy3A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 20)  //Enemy2
        {
            EnemyWave1Texture= Content.Load<Texture2D>("Enemy6A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 30)  //Enemy3
        {
          EnemyWave1Texture = Content.Load<Texture2D>("Enemy5A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 40)  //Enemy4
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy7A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 50)  //Enemy5
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy4A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 60)  //Boss1
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy8A");
            // On level 60 the boss image depends on its state. Invincibility 0 gives Boss1 and any
            // positive value gives Boss2. BossEnergy 0 is checked last, so it overrides both and
            // gives Boss3. A negative invincibility with nonzero energy matches none of these, so
            // the boss texture stays unchanged.
            if (Bossinvinciblity == 0)
                BossTexture = Content.Load<Texture2D>("Boss1A");
            if (Bossinvinciblity > 0)
                BossTexture = Content.Load<Texture2D>("Boss2A");
            if (BossEnergy == 0)
                BossTexture = Content.Load<Texture2D>("Boss3A");
        }
        if (Level == 120)  //Enemy2-2
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy9A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 130)  //Enemy2-3
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy10A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 200)  //Double
        {
          EnemyWave1Texture = Content.Load<Texture2D>("Enemy12A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 210)  //Bosst
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy12A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 220)  //Gobo
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy13A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 230)  //Trice
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy13A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 240)  //Enemy2-4
        {
          EnemyWave1Texture = Content.Load<Texture2D>("Enemy14A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 250)  //EnemyQuad
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy16A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 260)  //Enemy2-5
        {
          EnemyWave1Texture = Content.Load<Texture2D>("Enemy15A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }
        if (Level == 310)  //EnemyShells
        {
           EnemyWave1Texture = Content.Load<Texture2D>("Enemy11A");
              BossTexture = Content.Load<Texture2D>("Boss1A");
        }

      
        


        // powerup values 0 to 7 map to powerup1 to powerup8. Any other value keeps the previous
        // PowerupTexture.
        if (powerup == 0) //heart
        {
            PowerupTexture = Content.Load<Texture2D>("powerup1");
        }
        if (powerup == 1)  //laufenergy
        {
            PowerupTexture = Content.Load<Texture2D>("powerup2");
        }
        if (powerup == 2)  //disintegratecannon
        {
            PowerupTexture = Content.Load<Texture2D>("powerup3");
        }
        if (powerup == 3)  //Heatbombs
        {
            PowerupTexture = Content.Load<Texture2D>("powerup4");
        }
        if (powerup == 4)   //Tronstar
        {
            PowerupTexture = Content.Load<Texture2D>("powerup5");
        }
        if (powerup == 5)  //explosions
        {
            PowerupTexture = Content.Load<Texture2D>("powerup6");
        }
        if (powerup == 6)  //Screenclear
        {
            PowerupTexture = Content.Load<Texture2D>("powerup7");
        }

        if (powerup == 7)   //timefreeze
        {
            PowerupTexture = Content.Load<Texture2D>("powerup8");

        }
    }
    


        else if (EnemyAnimationCounter < 20)     // graphics state 2
    {
        // Second frame set: same selection rules as the first branch, with the B variant of each
        // image.
        DustSplatterTexture = Content.Load<Texture2D>("slash2");
        HitTexture = Content.Load<Texture2D>("heroslash2");
    
        if (Level == 10)  //Enemy1
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy3B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 20)   //Enemy2
        {
        EnemyWave1Texture= Content.Load<Texture2D>("Enemy6B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 30)  //Enemy3
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy5B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 40)  //Enemy4
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy7B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 50)  //Enemy5
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy4B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 60)  //Boss1
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy8B");
            // Same boss-state order as in the first frame set, so zero energy also wins here.
            if (Bossinvinciblity == 0)
                BossTexture = Content.Load<Texture2D>("Boss1B");
            if (Bossinvinciblity > 0)
                BossTexture = Content.Load<Texture2D>("Boss2B");
            if (BossEnergy == 0)
                BossTexture = Content.Load<Texture2D>("Boss3B");
        }
        if (Level == 120)  //Enemy2-2
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy9B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 130)  //Enemy2-3
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy10B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 200)  //Double
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy12B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 210)  //Bosst
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy12B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 220)  //Gobo
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy13B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 230)  //Trice
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy13B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 240)  //Enemy2-4
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy14B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 250)  //EnemyQuad
        {
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy16B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 260)  //Enemy2-5
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy15B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        if (Level == 310)  //EnemyShells
        {
        EnemyWave1Texture = Content.Load<Texture2D>("Enemy11B");
              BossTexture = Content.Load<Texture2D>("Boss1B");
        }
        




        // Same powerup mapping as above, with the B images. An out-of-range powerup again keeps
        // the last texture.
        if (powerup == 0) //heart
        {
       PowerupTexture = Content.Load<Texture2D>("powerup1B");
        }
        if (powerup == 1)  //laufenergy
        {
         PowerupTexture = Content.Load<Texture2D>("powerup2B");
        }
        if (powerup == 2)  //disintegratecannon
        {
            PowerupTexture = Content.Load<Texture2D>("powerup3B");
        }
        if (powerup == 3)  //Heatbombs
        {
            PowerupTexture = Content.Load<Texture2D>("powerup4B");
        }
        if (powerup == 4)   //Tronstar
        {
            PowerupTexture = Content.Load<Texture2D>("powerup5B");
        }
        if (powerup == 5)  //explosions
        {
            PowerupTexture = Content.Load<Texture2D>("powerup6B");
        }
        if (powerup == 6)  //Screenclear
        {
            PowerupTexture = Content.Load<Texture2D>("powerup7B");
        }

        if (powerup == 7)   //timefreeze
        {
            PowerupTexture = Content.Load<Texture2D>("powerup8B");
        }

    }


    // Only a value of 21 reaches this reset. That is why counter value 20 gets one extra call of
    // the B frame.
    if (EnemyAnimationCounter>20)
    {
        EnemyAnimationCounter = 0;
  
    }


        // Runs on every call, outside the frame cycle. The image number is 17 minus laufenergy,
        // for example 16 gives laufenergie1, 12 gives laufenergie5 and 0 gives laufenergie17.
        // Values outside 0 to 16 keep the previous bar image.
        if (laufenergy == 16)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie1");
        if (laufenergy == 15)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie2");
        if (laufenergy == 14)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie3");
        if (laufenergy == 13)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie4");
        if (laufenergy == 12)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie5");
        if (laufenergy == 11)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie6");
        if (laufenergy == 10)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie7");
        if (laufenergy == 9)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie8");
        if (laufenergy == 8)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie9");
        if (laufenergy == 7)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie10");
        if (laufenergy == 6)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie11");
        if (laufenergy == 5)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie12");
        if (laufenergy == 4)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie13");
        if (laufenergy == 3)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie14");
        if (laufenergy == 2)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie15");
        if (laufenergy == 1)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie16");
        if (laufenergy == 0)
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie17");
    }





       /// <summary>
       /// Returns true as soon as one screen pixel lies inside both rectangles and is
       /// non-transparent in both colour arrays. Each array must hold its sprite row by row, with a
       /// row length equal to that rectangle's Width and at least Width times Height entries. This
       /// means the rectangles have to match the unscaled texture size the data came from.
       /// </summary>
       static bool IntersectPixels(Rectangle rectangleA,Color[] dataA,Rectangle rectangleB,Color[] dataB)
{
    // Find the bounds of the rectangle intersection
    int top = Math.Max(rectangleA.Top, rectangleB.Top);
    // If the rectangles do not overlap, bottom is at or above top or right is at or left of left.
    // The loops then run zero times and the method returns false.
    int bottom = Math.Min(rectangleA.Bottom, rectangleB.Bottom);
    int left = Math.Max(rectangleA.Left, rectangleB.Left);
    int right = Math.Min(rectangleA.Right, rectangleB.Right);
    // Only the overlap area is scanned, so the cost grows with its size. A 10 by 8 overlap checks
    // at most 80 pixel pairs.
    for (int y = top; y < bottom; y++)
    {
        for (int x = left; x < right; x++)
        {
            // The screen point is turned into each sprite's local coordinates and then into a
            // row-major index. For rectangleA at (10,20) with Width 32 and point (15,22), the
            // index is (15-10) + (22-20)*32 = 69.
            Color colorA = dataA[(x - rectangleA.Left) + (y - rectangleA.Top) * rectangleA.Width];
            Color colorB = dataB[(x - rectangleB.Left) + (y - rectangleB.Top) * rectangleB.Width];
            // Any alpha above zero counts as solid, so partly transparent edge pixels also
            // register a hit.
            if (colorA.A != 0 && colorB.A != 0)
            {
                return true;
            }
        }
    }
    // Reached only when no overlapping pixel pair is solid in both sprites.
    return false;
}
    }
		 }
