using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#if WINDOWS_PHONE
using Microsoft.Xna.Framework.Input.Touch;
#endif

namespace _8BitDotRush
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        public void Countsystem(GameTime gameTime)
        {
            if (downcounter1 == 0)
            {
                Downcounter1Texture = Content.Load<Texture2D>("0");
            }
            else
            {
                if (downcounter1 == 1)
                {
                    Downcounter1Texture = Content.Load<Texture2D>("1");
                }
                else
                {

                    if (downcounter1 == 2)
                    {
                        Downcounter1Texture = Content.Load<Texture2D>("2");
                    }
                    else
                    {

                        if (downcounter1 == 3)
                        {
                            Downcounter1Texture = Content.Load<Texture2D>("3");
                        }
                        else
                        {

                            if (downcounter1 == 4)
                            {
                                Downcounter1Texture = Content.Load<Texture2D>("4");
                            }
                            else
                            {

                                if (downcounter1 == 5)
                                {
                                    Downcounter1Texture = Content.Load<Texture2D>("5");
                                }
                                else
                                {

                                    if (downcounter1 == 6)
                                    {
                                        Downcounter1Texture = Content.Load<Texture2D>("6");
                                    }
                                    else
                                    {

                                        if (downcounter1 == 7)
                                        {
                                            Downcounter1Texture = Content.Load<Texture2D>("7");
                                        }
                                        else
                                        {

                                            if (downcounter1 == 8)
                                            {
                                                Downcounter1Texture = Content.Load<Texture2D>("8");
                                            }
                                            else
                                            {

                                                if (downcounter1 == 9)
                                                {
                                                    Downcounter1Texture = Content.Load<Texture2D>("9");
                                                }
                                                else
                                                {

                                                    if (downcounter1 == -1)
                                                    {
                                                        Downcounter1Texture = Content.Load<Texture2D>("9");
                                                        downcounter1 = 9;
                                                        downcounter2 -= 1;
                                                    }
                                                    
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            if (downcounter2 == 0)
            {
                Downcounter2Texture = Content.Load<Texture2D>("0");
            }
            else
            {
                if (downcounter2 == 1)
                {
                    Downcounter2Texture = Content.Load<Texture2D>("1");
                }
                else
                {

                    if (downcounter2 == 2)
                    {
                        Downcounter2Texture = Content.Load<Texture2D>("2");
                    }
                    else
                    {

                        if (downcounter2 == 3)
                        {
                            Downcounter2Texture = Content.Load<Texture2D>("3");
                        }
                        else
                        {

                            if (downcounter2 == 4)
                            {
                                Downcounter2Texture = Content.Load<Texture2D>("4");
                            }
                            else
                            {

                                if (downcounter2 == 5)
                                {
                                    Downcounter2Texture = Content.Load<Texture2D>("5");
                                }
                                else
                                {

                                    if (downcounter2 == 6)
                                    {
                                        Downcounter2Texture = Content.Load<Texture2D>("6");
                                    }
                                    else
                                    {

                                        if (downcounter2 == 7)
                                        {
                                            Downcounter2Texture = Content.Load<Texture2D>("7");
                                        }
                                        else
                                        {

                                            if (downcounter2 == 8)
                                            {
                                                Downcounter2Texture = Content.Load<Texture2D>("8");
                                            }
                                            else
                                            {

                                                if (downcounter2 == 9)
                                                {
                                                    Downcounter2Texture = Content.Load<Texture2D>("9");
                                                }
                                                else
                                                {

                                                    if (downcounter2 == -1)
                                                    {
                                                        Downcounter2Texture = Content.Load<Texture2D>("9");
                                                        downcounter2 = 9;
                                                        downcounter3 -= 1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (downcounter3 == 0)
            {
                Downcounter3Texture = Content.Load<Texture2D>("0");
            }
            else
            {
                if (downcounter3 == 1)
                {
                    Downcounter3Texture = Content.Load<Texture2D>("1");
                }
                else
                {

                    if (downcounter3 == 2)
                    {
                        Downcounter3Texture = Content.Load<Texture2D>("2");
                    }
                    else
                    {

                        if (downcounter3 == 3)
                        {
                            Downcounter3Texture = Content.Load<Texture2D>("3");
                        }
                        else
                        {

                            if (downcounter3 == 4)
                            {
                                Downcounter3Texture = Content.Load<Texture2D>("4");
                            }
                            else
                            {

                                if (downcounter3 == 5)
                                {
                                    Downcounter3Texture = Content.Load<Texture2D>("5");
                                }
                                else
                                {

                                    if (downcounter3 == 6)
                                    {
                                        Downcounter3Texture = Content.Load<Texture2D>("6");
                                    }
                                    else
                                    {

                                        if (downcounter3 == 7)
                                        {
                                            Downcounter3Texture = Content.Load<Texture2D>("7");
                                        }
                                        else
                                        {

                                            if (downcounter3 == 8)
                                            {
                                                Downcounter3Texture = Content.Load<Texture2D>("8");
                                            }
                                            else
                                            {

                                                if (downcounter3 == 9)
                                                {
                                                    Downcounter3Texture = Content.Load<Texture2D>("9");
                                                }
                                                else
                                                {

                                                    if (downcounter3 == -1)
                                                    {
                                                        Downcounter3Texture = Content.Load<Texture2D>("9");
                                                        downcounter3 = 9;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (Level == 10)
            {
                if (EnemyDeathcount == 200)
                {
                    battlevictory = 1;
                    bg1.Stop();
                    bg2.Stop();
                    bg3.Stop();
                    bossbgm.Stop();
                    moonboss.Stop();
                    victory.Play();

                    Attack = 2;

                    SwordUpgrade = 0;
                    powerupanimation = 0;
                    Schadenanimation = 0;
                    Hitanimation = 0;
                    OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                    oldfahtanimation = 150;
                    if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                    OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                    Level += 1;
                    GameRunning = 0;
                }
                if (EnemyDeathcount == 150)
                {
                    EnemySpawnProbability = 0.06F;
                }
                else
                {
                    if (EnemyDeathcount == 80)
                    {
                        EnemySpawnProbability = 0.055F;
                    }
                    else
                    {
                        if (EnemyDeathcount == 20)
                        {
                            EnemySpawnProbability = 0.045F;
                        }
                    }
                }
            }
            else
            {
                if (Level == 20)
                {
                    if (EnemyDeathcount == 240)
                    {
                        battlevictory = 1;
                        bg1.Stop();
                        bg2.Stop();
                        bg3.Stop();
                        bossbgm.Stop();
                        moonboss.Stop();
                        victory.Play();

                        Attack = 2;


                        SwordUpgrade = 0;
                        powerupanimation = 0;
                        Schadenanimation = 0;
                        Hitanimation = 0;
                        OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                        oldfahtanimation = 150;
                        if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                        OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                        Level += 1;
                        GameRunning = 0;
                    }
                    if (EnemyDeathcount == 380)
                    {
                        EnemySpawnProbability = 0.06F;
                    }
                    else
                    {
                        if (EnemyDeathcount == 250)
                        {
                            EnemySpawnProbability = 0.055F;
                        }
                        else
                        {
                            if (EnemyDeathcount == 200)
                            {
                                EnemySpawnProbability = 0.045F;
                            }
                            else
                            {
                                if (EnemyDeathcount == 100)
                                {
                                    EnemySpawnProbability = 0.04F;
                                }
                                else
                                {
                                    if (EnemyDeathcount == 20)
                                    {
                                        EnemySpawnProbability = 0.035F;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (Level == 30)
                    {
                        if (EnemyDeathcount == 240)
                        {
                            battlevictory = 1;
                            bg1.Stop();
                            bg2.Stop();
                            bg3.Stop();
                            bossbgm.Stop();
                            moonboss.Stop();
                            victory.Play();

                            Attack = 2;


                            SwordUpgrade = 0;
                            powerupanimation = 0;
                            Schadenanimation = 0;
                            Hitanimation = 0;
                            OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                            oldfahtanimation = 150;
                            if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                            OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                            Level += 1;
                            GameRunning = 0;
                        }
                        else
                        {
                            if (EnemyDeathcount == 180)
                            {
                                EnemySpawnProbability = 0.075F;
                            }
                            else
                            {
                                if (EnemyDeathcount == 80)
                                {
                                    EnemySpawnProbability = 0.06F;
                                }
                                else
                                {
                                    if (EnemyDeathcount == 20)
                                    {
                                        EnemySpawnProbability = 0.045F;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (Level == 40)
                        {
                            if (EnemyDeathcount == 260)
                            {
                                battlevictory = 1;
                                bg1.Stop();
                                bg2.Stop();
                                bg3.Stop();
                                bossbgm.Stop();
                                moonboss.Stop();
                                middlebossbgm.Stop();
                                victory.Play();

                                Attack = 2;


                                SwordUpgrade = 0;
                                powerupanimation = 0;
                                Schadenanimation = 0;
                                Hitanimation = 0;
                                OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                oldfahtanimation = 150;
                                if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                Level += 1;
                                GameRunning = 0;
                            }
                            else
                            {
                                if (EnemyDeathcount == 180)
                                {
                                    EnemySpawnProbability = 0.09F;
                                }
                                else
                                {
                                    if (EnemyDeathcount == 80)
                                    {
                                        EnemySpawnProbability = 0.075F;
                                    }
                                    else
                                    {
                                        if (EnemyDeathcount == 20)
                                        {
                                            EnemySpawnProbability = 0.06F;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (Level == 50)
                            {
                                if (EnemyDeathcount == 600)
                                {
                                    battlevictory = 1;
                                    bg1.Stop();
                                    bg2.Stop();
                                    bg3.Stop();
                                    bossbgm.Stop();
                                    moonboss.Stop();
                                    victory.Play();
                                    
                                    Attack = 2;


                                    SwordUpgrade = 0;
                                    powerupanimation = 0;
                                    Schadenanimation = 0;
                                    Hitanimation = 0;
                                    OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                    oldfahtanimation = 150;
                                    if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                    OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                    Level += 1;
                                    GameRunning = 0;
                                }
                                else
                                {
                                    if (EnemyDeathcount == 500)
                                    {
                                        Enemywalkwaittime = 1;
                                        Enemywalkwait = 0;
                                        EnemySpawnProbability = 0.1F;
                                    }
                                    else
                                    {
                                        if (EnemyDeathcount == 380)
                                        {
                                            EnemySpawnProbability = 0.1F;
                                        }
                                        else
                                        {
                                            if (EnemyDeathcount == 250)
                                            {
                                                EnemySpawnProbability = 0.095F;
                                            }
                                            else
                                            {
                                                if (EnemyDeathcount == 180)
                                                {
                                                    EnemySpawnProbability = 0.095F;
                                                }
                                                else
                                                {
                                                    if (EnemyDeathcount == 80)
                                                    {
                                                        EnemySpawnProbability = 0.085F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 20)
                                                        {
                                                            EnemySpawnProbability = 0.075F;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (Level == 60)
                                {
                                    if (BossEnergy < 1)
                                    {
                                        battlevictory = 1;
                                        bg1.Stop();
                                        bg2.Stop();
                                        bg3.Stop();
                                        bossbgm.Stop();
                                        moonboss.Stop();
                                        victory.Play();

                                        Attack = 2;


                                        SwordUpgrade = 0;
                                        powerupanimation = 0;
                                        Schadenanimation = 0;
                                        Hitanimation = 0;
                                        OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                        oldfahtanimation = 150;
                                        if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                        OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                        Level += 1;
                                        GameRunning = 0;
                                    }
                                    if (EnemyDeathcount == 50)
                                    {
                                        EnemySpawnProbability = 0.06F;
                                    }
                                    else
                                    {
                                        if (EnemyDeathcount == 40)
                                        {
                                            EnemySpawnProbability = 0.045F;
                                        }
                                        else
                                        {
                                            if (EnemyDeathcount == 30)
                                            {
                                                EnemySpawnProbability = 0.04F;
                                            }
                                            else
                                            {
                                                if (EnemyDeathcount == 20)
                                                {
                                                    EnemySpawnProbability = 0.035F;
                                                }
                                                else
                                                {
                                                    if (EnemyDeathcount == 10)
                                                    {
                                                        EnemySpawnProbability = 0.03F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 5)
                                                        {
                                                            EnemySpawnProbability = 0.025F;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (Level == 120)
                                    {
                                        if (EnemyDeathcount == 350)
                                        {
                                            battlevictory = 1;
                                            bg1.Stop();
                                            bg2.Stop();
                                            bg3.Stop();
                                            bossbgm.Stop();
                                            moonboss.Stop();
                                            victory.Play();

                                            Attack = 2;


                                            SwordUpgrade = 0;
                                            powerupanimation = 0;
                                            Schadenanimation = 0;
                                            Hitanimation = 0;
                                            OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                            oldfahtanimation = 150;
                                            if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                            OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                            Level += 1;
                                            GameRunning = 0;
                                        }
                                        if (EnemyDeathcount == 380)
                                        {
                                            EnemySpawnProbability = 0.1F;
                                        }
                                        else
                                        {
                                            if (EnemyDeathcount == 250)
                                            {
                                                EnemySpawnProbability = 0.1F;
                                            }
                                            else
                                            {
                                                if (EnemyDeathcount == 180)
                                                {
                                                    EnemySpawnProbability = 0.095F;
                                                }
                                                else
                                                {
                                                    if (EnemyDeathcount == 80)
                                                    {
                                                        EnemySpawnProbability = 0.085F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 20)
                                                        {
                                                            EnemySpawnProbability = 0.065F;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Level == 130)
                                        {
                                            if (EnemyDeathcount == 400)
                                            {
                                                battlevictory = 1;
                                                bg1.Stop();
                                                bg2.Stop();
                                                bg3.Stop();
                                                bossbgm.Stop();
                                                moonboss.Stop();
                                                victory.Play();

                                                Attack = 2;


                                                SwordUpgrade = 0;
                                                powerupanimation = 0;
                                                Schadenanimation = 0;
                                                Hitanimation = 0;
                                                OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                oldfahtanimation = 150;
                                                if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                Level += 1;
                                                GameRunning = 0;
                                            }
                                            if (EnemyDeathcount == 380)
                                            {
                                                EnemySpawnProbability = 0.1F;
                                            }
                                            else
                                            {
                                                if (EnemyDeathcount == 250)
                                                {
                                                    EnemySpawnProbability = 0.09F;
                                                }
                                                else
                                                {
                                                    if (EnemyDeathcount == 180)
                                                    {
                                                        EnemySpawnProbability = 0.085F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 80)
                                                        {
                                                            EnemySpawnProbability = 0.075F;
                                                        }
                                                        else
                                                        {
                                                            if (EnemyDeathcount == 20)
                                                            {
                                                                EnemySpawnProbability = 0.065F;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Level == 200)
                                            {
                                                if (EnemyDeathcount == 200)
                                                {
                                                    battlevictory = 1;
                                                    bg1.Stop();
                                                    bg2.Stop();
                                                    bg3.Stop();
                                                    bossbgm.Stop();
                                                    moonboss.Stop();
                                                    waterdungeonbgm.Stop();
                                                    victory.Play();
                                                    SystemsUsed = 1;

                                                    Attack = 2;


                                                    SwordUpgrade = 0;
                                                    powerupanimation = 0;
                                                    Schadenanimation = 0;
                                                    Hitanimation = 0;
                                                    OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                    oldfahtanimation = 150;
                                                    if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                    OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                    Level += 1;
                                                    GameRunning = 0;
                                                }
                                                if (EnemyDeathcount == 150)
                                                {
                                                    EnemySpawnProbability = 0.06F;
                                                }
                                                else
                                                {
                                                    if (EnemyDeathcount == 80)
                                                    {
                                                        EnemySpawnProbability = 0.055F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 20)
                                                        {
                                                            EnemySpawnProbability = 0.045F;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Level == 210)
                                                {
                                                    if (EnemyDeathcount == 200)
                                                    {
                                                        battlevictory = 1;
                                                        bg1.Stop();
                                                        bg2.Stop();
                                                        bg3.Stop();
                                                        bossbgm.Stop();
                                                        moonboss.Stop();
                                                        waterdungeonbgm.Stop();
                                                        victory.Play();
                                                        SystemsUsed = 1;

                                                        Attack = 2;


                                                        SwordUpgrade = 0;
                                                        powerupanimation = 0;
                                                        Schadenanimation = 0;
                                                        Hitanimation = 0;
                                                        OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                        oldfahtanimation = 150;
                                                        if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                        OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                        if (Guide.IsTrialMode)
                                                        {
                                                            Level = 21;
                                                        }
                                                        else
                                                        {
                                                            karte1status = 1;
                                                            Level -= 29;
                                                        }
                                                        
                                                        GameRunning = 0;
                                                    }
                                                    if (EnemyDeathcount == 150)
                                                    {
                                                        EnemySpawnProbability = 0.095F;
                                                    }
                                                    else
                                                    {
                                                        if (EnemyDeathcount == 80)
                                                        {
                                                            EnemySpawnProbability = 0.085F;
                                                        }
                                                        else
                                                        {
                                                            if (EnemyDeathcount == 20)
                                                            {
                                                                EnemySpawnProbability = 0.075F;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (Level == 220)
                                                    {
                                                        if (EnemyDeathcount == 200)
                                                        {
                                                            battlevictory = 1;
                                                            bg1.Stop();
                                                            bg2.Stop();
                                                            bg3.Stop();
                                                            bossbgm.Stop();
                                                            moonboss.Stop();
                                                            waterdungeonbgm.Stop();
                                                            victory.Play();

                                                            SystemsUsed = 1;

                                                            Attack = 2;


                                                            SwordUpgrade = 0;
                                                            powerupanimation = 0;
                                                            Schadenanimation = 0;
                                                            Hitanimation = 0;
                                                            OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                            oldfahtanimation = 150;
                                                            if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                            OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                            Level += 1;
                                                            GameRunning = 0;
                                                        }
                                                        if (EnemyDeathcount == 150)
                                                        {
                                                            EnemySpawnProbability = 0.095F;
                                                        }
                                                        else
                                                        {
                                                            if (EnemyDeathcount == 80)
                                                            {
                                                                EnemySpawnProbability = 0.085F;
                                                            }
                                                            else
                                                            {
                                                                if (EnemyDeathcount == 20)
                                                                {
                                                                    EnemySpawnProbability = 0.075F;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (Level == 230)
                                                        {
                                                            if (EnemyDeathcount == 200)
                                                            {
                                                                battlevictory = 1;
                                                                bg1.Stop();
                                                                bg2.Stop();
                                                                bg3.Stop();
                                                                bossbgm.Stop();
                                                                moonboss.Stop();
                                                                waterdungeonbgm.Stop();
                                                                victory.Play();

                                                                SystemsUsed = 1;

                                                                Attack = 2;


                                                                SwordUpgrade = 0;
                                                                powerupanimation = 0;
                                                                Schadenanimation = 0;
                                                                Hitanimation = 0;
                                                                OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                                oldfahtanimation = 150;
                                                                if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                                OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                                karte2status = 1;
                                                                Level -= 49;
                                                                GameRunning = 0;
                                                            }
                                                            if (EnemyDeathcount == 150)
                                                            {
                                                                EnemySpawnProbability = 0.095F;
                                                            }
                                                            else
                                                            {
                                                                if (EnemyDeathcount == 80)
                                                                {
                                                                    EnemySpawnProbability = 0.085F;
                                                                }
                                                                else
                                                                {
                                                                    if (EnemyDeathcount == 20)
                                                                    {
                                                                        EnemySpawnProbability = 0.075F;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (Level == 240)
                                                            {
                                                                if (EnemyDeathcount == 200)
                                                                {
                                                                    battlevictory = 1;
                                                                    bg1.Stop();
                                                                    bg2.Stop();
                                                                    bg3.Stop();
                                                                    bossbgm.Stop();
                                                                    moonboss.Stop();
                                                                    waterdungeonbgm.Stop();
                                                                    victory.Play();

                                                                    SystemsUsed = 1;

                                                                    Attack = 2;


                                                                    SwordUpgrade = 0;
                                                                    powerupanimation = 0;
                                                                    Schadenanimation = 0;
                                                                    Hitanimation = 0;
                                                                    OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                                    oldfahtanimation = 150;
                                                                    if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                                    OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                                    Level += 1;
                                                                    GameRunning = 0;
                                                                }
                                                                if (EnemyDeathcount == 150)
                                                                {
                                                                    EnemySpawnProbability = 0.095F;
                                                                }
                                                                else
                                                                {
                                                                    if (EnemyDeathcount == 80)
                                                                    {
                                                                        EnemySpawnProbability = 0.085F;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (EnemyDeathcount == 20)
                                                                        {
                                                                            EnemySpawnProbability = 0.075F;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (Level == 250)
                                                                {
                                                                    if (EnemyDeathcount == 200)
                                                                    {
                                                                        battlevictory = 1;
                                                                        bg1.Stop();
                                                                        bg2.Stop();
                                                                        bg3.Stop();
                                                                        bossbgm.Stop();
                                                                        moonboss.Stop();
                                                                        waterdungeonbgm.Stop();
                                                                        victory.Play();

                                                                        SystemsUsed = 1;

                                                                        Attack = 2;


                                                                        SwordUpgrade = 0;
                                                                        powerupanimation = 0;
                                                                        Schadenanimation = 0;
                                                                        Hitanimation = 0;
                                                                        OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                                        oldfahtanimation = 150;
                                                                        if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                                        OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                                        karte3status = 1;
                                                                        Level -= 69;
                                                                        GameRunning = 0;
                                                                    }
                                                                    if (EnemyDeathcount == 150)
                                                                    {
                                                                        EnemySpawnProbability = 0.095F;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (EnemyDeathcount == 80)
                                                                        {
                                                                            EnemySpawnProbability = 0.085F;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (EnemyDeathcount == 20)
                                                                            {
                                                                                EnemySpawnProbability = 0.075F;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (Level == 260)
                                                                    {
                                                                        if (EnemyDeathcount == 200)
                                                                        {
                                                                            battlevictory = 1;
                                                                            bg1.Stop();
                                                                            bg2.Stop();
                                                                            bg3.Stop();
                                                                            bossbgm.Stop();
                                                                            moonboss.Stop();
                                                                            waterdungeonbgm.Stop();
                                                                            victory.Play();

                                                                            SystemsUsed = 1;

                                                                            Attack = 2;


                                                                            SwordUpgrade = 0;
                                                                            powerupanimation = 0;
                                                                            Schadenanimation = 0;
                                                                            Hitanimation = 0;
                                                                            OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                                            oldfahtanimation = 150;
                                                                            if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                                            OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                                            Level += 1;
                                                                            GameRunning = 0;
                                                                        }
                                                                        if (EnemyDeathcount == 150)
                                                                        {
                                                                            EnemySpawnProbability = 0.095F;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (EnemyDeathcount == 80)
                                                                            {
                                                                                EnemySpawnProbability = 0.085F;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (EnemyDeathcount == 20)
                                                                                {
                                                                                    EnemySpawnProbability = 0.075F;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Level == 310)
                                                                        {
                                                                            if (EnemyDeathcount == 5000)
                                                                            {
                                                                                battlevictory = 1;
                                                                                bg1.Stop();
                                                                                bg2.Stop();
                                                                                bg3.Stop();
                                                                                bossbgm.Stop();
                                                                                moonboss.Stop();
                                                                                waterdungeonbgm.Stop();
                                                                                victory.Play();
                                                                                
                                                                                Attack = 2;


                                                                                SwordUpgrade = 0;
                                                                                powerupanimation = 0;
                                                                                Schadenanimation = 0;
                                                                                Hitanimation = 0;
                                                                                OldfahtTexture = Content.Load<Texture2D>("oldfahtvictory");
                                                                                oldfahtanimation = 150;
                                                                                if (mounted == 0 && ronantime == 0) HeroTexture = Content.Load<Texture2D>("herovictory");
                                                                                OverlayTexture = Content.Load<Texture2D>("victoryscreen");
                                                                                Level += 1;
                                                                                GameRunning = 0;
                                                                            }
                                                                            if (EnemyDeathcount == 1500)
                                                                            {
                                                                                Enemywalkwaittime = 2;
                                                                            }
                                                                            if (EnemyDeathcount == 4500)
                                                                            {
                                                                                waterdungeonbgm.Stop();
                                                                                bg1.Play();
                                                                                EnemySpawnProbability = 0.14F;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (EnemyDeathcount == 4000)
                                                                                {
                                                                                    bg3.Stop();
                                                                                    waterdungeonbgm.Play();
                                                                                    EnemySpawnProbability = 0.14F;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (EnemyDeathcount == 3000)
                                                                                    {
                                                                                        bg2.Stop();
                                                                                        bg3.Play();
                                                                                        EnemySpawnProbability = 0.13F;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (EnemyDeathcount == 2500)
                                                                                        {
                                                                                            bg1.Stop();
                                                                                            bg2.Play();
                                                                                            EnemySpawnProbability = 0.12F;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (EnemyDeathcount == 1600)
                                                                                            {
                                                                                                bossbgm.Stop();
                                                                                                bg1.Play();
                                                                                                EnemySpawnProbability = 0.11F;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (EnemyDeathcount == 1300)
                                                                                                {
                                                                                                    middlebossbgm.Stop();
                                                                                                    bossbgm.Play();
                                                                                                    EnemySpawnProbability = 0.1F;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (EnemyDeathcount == 1000)
                                                                                                    {
                                                                                                        EnemySpawnProbability = 0.09F;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (EnemyDeathcount == 600)
                                                                                                        {
                                                                                                            bg1.Stop();
                                                                                                            middlebossbgm.Play();
                                                                                                            EnemySpawnProbability = 0.08F;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (EnemyDeathcount == 500)
                                                                                                            {
                                                                                                                EnemySpawnProbability = 0.07F;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (EnemyDeathcount == 400)
                                                                                                                {
                                                                                                                    EnemySpawnProbability = 0.06F;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (EnemyDeathcount == 300)
                                                                                                                    {
                                                                                                                        bg2.Stop();
                                                                                                                        bg1.Play();
                                                                                                                        EnemySpawnProbability = 0.05F;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (EnemyDeathcount == 200)
                                                                                                                        {
                                                                                                                            EnemySpawnProbability = 0.04F;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (EnemyDeathcount == 100)
                                                                                                                            {
                                                                                                                                EnemySpawnProbability = 0.03F;
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (kings == 0) kinghudTexture = Content.Load<Texture2D>("kinghud4");
            if (kings == 1) kinghudTexture = Content.Load<Texture2D>("kinghud3");
            if (kings == 2) kinghudTexture = Content.Load<Texture2D>("kinghud2");
            if (kings == 3) kinghudTexture = Content.Load<Texture2D>("kinghud1");
        }
    }
}
