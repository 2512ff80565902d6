#!/usr/bin/env bash
# Starts what the client needs on this machine, each only if it is not running yet:
# MariaDB (standing in for SQL Server) with database dbo, Xvfb where no display exists, and the
# SoftBaseWebService server stand-in on 127.0.0.1:8642. Source it: it exports DISPLAY, and FONTCONFIG_FILE
# (scripts/fonts.conf: the forms' Song typeface as Mono's default font).
#   RESET_DB=1  reloads db/dbo.sql (schema and seed rows) even when database dbo exists.
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
LOGS="$ROOT/.run"
mkdir -p "$LOGS"

if ! mariadb-admin ping >/dev/null 2>&1; then
    (service mariadb start || service mysql start) >"$LOGS/mariadb.log" 2>&1 || true
    for i in $(seq 1 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
if [ "${RESET_DB:-0}" = 1 ] || ! mariadb -e "USE dbo" >/dev/null 2>&1; then
    mariadb < "$ROOT/db/dbo.sql"
fi

if [ -z "${DISPLAY:-}" ] || ! xdpyinfo >/dev/null 2>&1; then
    export DISPLAY=:99
    if ! xdpyinfo >/dev/null 2>&1; then
        # A display left by an ended session leaves its lock and socket behind: they name no server.
        pgrep -x Xvfb >/dev/null || rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
        Xvfb :99 -screen 0 1280x1024x24 >"$LOGS/xvfb.log" 2>&1 </dev/null &
        for i in $(seq 1 30); do xdpyinfo >/dev/null 2>&1 && break; sleep 1; done
    fi
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/8642) 2>/dev/null; then
    # The subshell's own output goes to the log too, so that no caller's pipe is held open.
    (cd "$ROOT/stubs/SoftBaseWebService/bin/Debug" && exec nohup mono SoftBaseWebService.exe) >"$LOGS/server.log" 2>&1 </dev/null &
    for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/8642) 2>/dev/null && break; sleep 1; done
fi
export MONO_IOMAP=all
export FONTCONFIG_FILE="$ROOT/scripts/fonts.conf"
