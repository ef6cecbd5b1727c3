/* Stand-in for the modem lines of a serial port, loaded with LD_PRELOAD: where the real ioctl
   fails with ENOTTY, as on a pseudo-terminal, TIOCMGET gives no signals and TIOCMSET succeeds. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int resultado;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real)
    {
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    resultado = real(fd, request, arg);
    if (resultado == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return resultado;
}
