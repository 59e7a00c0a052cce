/* Stand-in for the Windows user32 calls of BaseForm's FormSubClass, which Mono lacks (see README):
 * the window-drag and drop-shadow calls are accepted and change nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessageA(void *hwnd, int msg, int wParam, int lParam) { return 0; }
static int classStyle;
int SetClassLong(void *hwnd, int index, int value) { int old = classStyle; classStyle = value; return old; }
int GetClassLong(void *hwnd, int index) { return classStyle; }
