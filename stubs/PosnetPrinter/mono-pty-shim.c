/*
 * Stand-in helper for the Posnet printer stand-in (stubs/PosnetPrinter): lets Mono's SerialPort
 * open the pseudo-terminal that stands in for the printer's serial port. Not needed on a real
 * serial port. Preloaded into mono: LD_PRELOAD=/tmp/mono-pty-shim.so mono ...
 *
 * A Linux pty has no modem lines and no parity: the kernel answers TIOCMGET with ENOTTY (Mono 6.8
 * accepts only EINVAL as "pseudo-tty") and drops PARENB, which glibc's tcsetattr reports as EINVAL.
 * On a pty only, both calls are reported as done.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
    {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }

    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && is_pty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
        {
            memset(argument, 0, sizeof(int));
        }
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *termios)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);

    if (!real_tcsetattr)
    {
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }

    int result = real_tcsetattr(fd, actions, termios);
    if (result == -1 && errno == EINVAL && is_pty(fd))
    {
        return 0;
    }
    return result;
}
