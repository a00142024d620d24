/*
 * Stand-in shim for the pty ioctls (not part of the product): LD_PRELOAD library for testing
 * Torvono against the pump stand-in over a socat pseudo-terminal pair instead of a real
 * (Bluetooth) serial port. Mono's SerialPort.Open sets DTR/RTS through TIOCMGET/TIOCMSET/
 * TIOCMBIS/TIOCMBIC, which a pty refuses with ENOTTY ("Inappropriate ioctl for device"). This
 * wrapper passes every ioctl on to the C library and turns ENOTTY from those four requests into
 * success; everything else is left as it was.
 *
 * Build: gcc -shared -fPIC -O2 -o ptyioctl.so ptyioctl.c -ldl
 * (stubs/PumpStandIn/PumpStandIn.csproj does this on every build.)
 * Use:   LD_PRELOAD=stubs/ptyioctl/ptyioctl.so mono ...
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl = 0;
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl)
    {
        errno = ENOSYS;
        return -1;
    }

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET
            || request == TIOCMBIS || request == TIOCMBIC))
    {
        /* A pty has no modem lines: report none set, and accept any change. */
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
