#!/usr/bin/env bash
# Start script for the stand-ins (stubs/run.sh): runs a command against the stand-in bike.
#
#   bash stubs/run.sh KIND COMMAND [ARGS...]     KIND: premium | v3
#
# Starts stubs/bike.py (the bike controller of that kind) on a pseudo-terminal, then runs COMMAND
# under xvfb-run in a private mount namespace whose /dev holds the bike's port as /dev/ttyUSB0 and
# no other serial port, with the modem-line and opener shims (LD_PRELOAD), MONO_IOMAP=all, stubs/bin (the
# xdg-open stand-in) first on PATH and BIKE_CONTROL naming the bike's control file (see bike.py).
# Afterwards it stops the bike; the namespace and its /dev link go with COMMAND. Exits with
# COMMAND's exit code. Needs root (mount namespace), python3, gcc, xvfb-run.
set -u
stubs=$(cd "$(dirname "$0")" && pwd)
kind=${1:-}
case $kind in
    premium|v3) shift ;;
    *) kind= ;;
esac
if [ -z "$kind" ] || [ $# -eq 0 ]; then
    echo "usage: bash stubs/run.sh premium|v3 COMMAND [ARGS...]" >&2
    exit 2
fi

if [ "${BIKE_INNER:-}" = 1 ]; then
    # In the namespace: a /dev with what programs need and the bike's port, over the real one.
    dev=$BIKE_TMP/dev
    mkdir "$dev" && mount -t tmpfs -o mode=755 bike-dev "$dev" || exit 1
    for node in null zero full random urandom tty; do
        touch "$dev/$node" && mount --bind "/dev/$node" "$dev/$node" || exit 1
    done
    for dir in pts shm mqueue; do
        if [ -d "/dev/$dir" ]; then
            mkdir "$dev/$dir" && mount --bind "/dev/$dir" "$dev/$dir" || exit 1
        fi
    done
    ln -s pts/ptmx "$dev/ptmx"
    ln -s /proc/self/fd "$dev/fd"
    ln -s /proc/self/fd/0 "$dev/stdin"
    ln -s /proc/self/fd/1 "$dev/stdout"
    ln -s /proc/self/fd/2 "$dev/stderr"
    ln -s "$BIKE_PORT" "$dev/ttyUSB0"
    mount --move "$dev" /dev || exit 1
    unset BIKE_INNER BIKE_TMP BIKE_PORT
    export LD_PRELOAD=$stubs/tiocm_shim.so:$stubs/opener_shim.so${LD_PRELOAD:+:$LD_PRELOAD}
    export MONO_IOMAP=all PATH=$stubs/bin:$PATH LD_LIBRARY_PATH=$stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
    exec xvfb-run -a -s "-screen 0 1280x1024x24" "$@"
fi

if [ ! -e "$stubs/libmapi32.so" ] || [ "$stubs/mapi32.c" -nt "$stubs/libmapi32.so" ]; then
    gcc -shared -fPIC -O2 -o "$stubs/libmapi32.so" "$stubs/mapi32.c" || exit 1
fi
for name in tiocm_shim opener_shim; do
    shim=$stubs/$name.so
    if [ ! -e "$shim" ] || [ "$stubs/$name.c" -nt "$shim" ]; then
        gcc -shared -fPIC -O2 -o "$shim.$$" "$stubs/$name.c" -ldl && mv -f "$shim.$$" "$shim" || exit 1
    fi
done

tmp=$(mktemp -d /tmp/bike.XXXXXX)
: > "$tmp/control"
export BIKE_CONTROL=$tmp/control
python3 "$stubs/bike.py" "$kind" "$tmp/port" &
bike=$!
trap 'kill $bike 2>/dev/null; wait $bike 2>/dev/null; rm -rf "$tmp"' EXIT
for _ in $(seq 50); do
    [ -s "$tmp/port" ] && break
    sleep 0.1
done
if [ ! -s "$tmp/port" ]; then
    echo "run.sh: the stand-in bike did not start" >&2
    exit 1
fi

BIKE_INNER=1 BIKE_TMP=$tmp BIKE_PORT=$(cat "$tmp/port") \
    unshare -m --propagation private bash "$stubs/run.sh" "$kind" "$@"
exit $?
