namespace Texasholdem
{
    // BGTEXAS/ADDCOIN index TexasAudioManager.clips; btnClick is the AudioManager effect every button plays (7).
    public enum EAudio { BGTEXAS = TexasAudioManager.Bgm, ADDCOIN = TexasAudioManager.Pulley, btnClick = 7 }
}
