/* Stand-in for the two user32 calls the program makes (Mono loads it as libuser32.so). There is no
   Windows message loop to send to: both do nothing and answer as Windows does when nothing happens. */
long SendMessage(void *hWnd, int msg, long wParam, long lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
