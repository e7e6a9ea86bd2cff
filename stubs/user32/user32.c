/* Stand-in for user32.dll's MessageBeep, which Mono lacks: rings the terminal bell and names the
   beep type on stderr. The build makes it libuser32.so beside AndroTTS.exe, where Mono finds it. */
#include <stdio.h>

int MessageBeep(unsigned int uType)
{
    const char *name = uType == 0x10 ? "IconHand" : uType == 0x20 ? "IconQuestion"
        : uType == 0x30 ? "IconExclamation" : uType == 0x40 ? "IconAsterisk" : "Ok";
    fprintf(stderr, "\aMessageBeep: %s\n", name);
    return 1;
}
