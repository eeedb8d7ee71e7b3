/* Preloaded (LD_PRELOAD) into the process that opens the ELM327 stand-in's pseudo-terminal as a
   serial port. Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET (and their kin
   TIOCMBIS/TIOCMBIC), which a pseudo-terminal refuses with ENOTTY; here they succeed on a
   pseudo-terminal, with no modem line set. Every other ioctl, and these on a real serial
   device, go to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
