/*
 * Stand-in for a serial port's modem control lines on a pty, loaded with LD_PRELOAD.
 * Mono's SerialPort.Open sets DTR and RTS with ioctl TIOCMGET and TIOCMSET, which a pty
 * refuses with ENOTTY; this answers those two requests from a stored value instead, so the
 * program can open the pty that the XC4012 module stand-in (xc4012.py) links as its port.
 * Every other request goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int modem_lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, argument);
    // Only a terminal without modem lines, such as a pty, refuses these two with ENOTTY
    if (result == -1 && errno == ENOTTY && request == TIOCMGET)
    {
        *(int *)argument = modem_lines;
        return 0;
    }
    if (result == -1 && errno == ENOTTY && request == TIOCMSET)
    {
        modem_lines = *(int *)argument;
        return 0;
    }
    return result;
}
