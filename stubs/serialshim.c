/*
 * Stand-in for a serial cable, not part of the program: an LD_PRELOAD library that lets Mono's
 * SerialPort open a pseudo-terminal with the program's framing (7 data bits, odd parity, RTS).
 * A pty ignores parity and character size and has no modem lines, so on a tty this library
 * keeps the asked-for c_cflag bits and the modem-line state per descriptor and reports them back.
 * Build: gcc -shared -fPIC -o stubs/serialshim.so stubs/serialshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024

static tcflag_t asked_cflag[MAX_FDS];
static char has_cflag[MAX_FDS];
static int modem_lines[MAX_FDS];

static int kept(int fd)
{
    return fd >= 0 && fd < MAX_FDS && isatty(fd);
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real)
        real = dlsym(RTLD_NEXT, "tcsetattr");
    int result = real(fd, actions, t);
    if (!kept(fd))
        return result;
    if (result != 0) {
        /* The pty driver takes only CS8 without parity: apply everything else as asked. */
        struct termios plain = *t;
        plain.c_cflag = (t->c_cflag & ~(CSIZE | PARENB | PARODD)) | CS8;
        result = real(fd, actions, &plain);
    }
    if (result == 0) {
        asked_cflag[fd] = t->c_cflag;
        has_cflag[fd] = 1;
    }
    return result;
}

int tcgetattr(int fd, struct termios *t)
{
    static int (*real)(int, struct termios *);
    if (!real)
        real = dlsym(RTLD_NEXT, "tcgetattr");
    int result = real(fd, t);
    if (result == 0 && kept(fd) && has_cflag[fd])
        t->c_cflag = asked_cflag[fd];
    return result;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    if (!real)
        real = dlsym(RTLD_NEXT, "ioctl");
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    int result = real(fd, request, arg);
    if (result == 0 || errno != ENOTTY || !kept(fd))
        return result;
    int *bits = arg;
    switch (request) {
    case TIOCMGET:
        *bits = modem_lines[fd];
        return 0;
    case TIOCMSET:
        modem_lines[fd] = *bits;
        return 0;
    case TIOCMBIS:
        modem_lines[fd] |= *bits;
        return 0;
    case TIOCMBIC:
        modem_lines[fd] &= ~*bits;
        return 0;
    }
    return result;
}
