/*
 * Stand-in for a real serial port's modem lines (not part of the program): an LD_PRELOAD
 * library so that Mono's SerialPort.Open() works on a socat pty.
 *
 * Mono sets DTR/RTS through the modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC),
 * which a pty answers with ENOTTY. When the real call fails that way for one of these four
 * requests, this returns 0 instead (TIOCMGET then reports no lines). Everything else goes to
 * the real ioctl unchanged.
 *
 * Built by stubs/with-device.sh:  gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *) arg = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
