// Stand-in for NGUI's UISlider: a progress bar that the player drags.
public class UISlider : UIProgressBar { }
