// Stand-in for NGUI's UIScrollBar: a progress bar that a scroll view drives.
public class UIScrollBar : UIProgressBar { }
