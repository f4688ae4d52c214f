/* Stand-in for winmm.dll, Windows' sound device layer, which this machine does not have.
   mciSendString writes each command it gets to standard error as one line and plays nothing.
   The build makes it into libwinmm.so, where Mono looks for winmm.dll. */
#include <stdio.h>

int mciSendString(const char *command, char *returnString, int returnLength, void *callback)
{
    fprintf(stderr, "mci: %s\n", command);
    return 0;
}
