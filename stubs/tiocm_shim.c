/*
 * Stand-in modem lines for the stand-in bike's pseudo-terminal (stubs/tiocm_shim.c).
 *
 * An LD_PRELOAD library (stubs/run.sh builds it with gcc). Mono's SerialPort sets DTR and RTS and
 * reads CTS through the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pseudo-terminal
 * refuses ("Inappropriate ioctl for device"), so Open fails. Where the real ioctl refuses one of
 * them on a terminal, this keeps the lines the program set and reports CTS, DSR and CD held, as
 * a connected controller does. Every other ioctl goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int set_lines; /* DTR and RTS as the program last set them */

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
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result != -1 || (errno != ENOTTY && errno != EINVAL))
		return result;
	if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
		return result;
	if (!isatty(fd))
		return result;

	switch (request) {
	case TIOCMGET:
		*(int *)arg = set_lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
		break;
	case TIOCMSET:
		set_lines = *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
		break;
	case TIOCMBIS:
		set_lines |= *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
		break;
	case TIOCMBIC:
		set_lines &= ~*(int *)arg;
		break;
	}
	return 0;
}
