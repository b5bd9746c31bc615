/* Stand-in for the PIN pad library libseppemv (PP_Open, PP_Close): the PIN pad is a device that
   cannot be had here. The pad counts as attached to the serial port named by the environment
   variable SEPPEMV_PINPAD_PORT; PP_Open answers 0 (open) on that port and 1 (no pad) elsewhere. */
#include <stdlib.h>
#include <string.h>

static int opened = 0;

int PP_Open(const char *port)
{
    const char *attached = getenv("SEPPEMV_PINPAD_PORT");
    if (port == NULL || attached == NULL || strcmp(port, attached) != 0)
        return 1;
    opened = 1;
    return 0;
}

int PP_Close(const char *message)
{
    (void)message;
    if (!opened)
        return 1;
    opened = 0;
    return 0;
}
