/*
 * Stand-in for the USB-serial adapter's modem lines (DTR/RTS/CTS/DSR/CD).
 *
 * Here the program's serial port is one end of a socat pseudo-terminal pair, and a
 * pseudo-terminal has no modem lines: Mono's SerialPort.Open() sets them with
 * TIOCMBIS/TIOCMBIC/TIOCMSET and fails with "Inappropriate ioctl for device".
 * Preloaded (LD_PRELOAD=.../libptyioctl.so), this library lets TIOCMGET/TIOCMSET/
 * TIOCMBIS/TIOCMBIC succeed when the real ioctl() refuses them with ENOTTY or
 * EINVAL, keeping the lines in a variable; TIOCMGET reports DSR, CTS and CD
 * as set. Every other ioctl goes to the real one unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL))
        return rc;

    switch (request) {
    case TIOCMGET:
        *(int *)arg = modem_lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        modem_lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)arg;
        return 0;
    default:
        return rc;
    }
}
