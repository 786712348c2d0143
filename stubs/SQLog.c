/*
 * Stand-in for the native SQLog logging engine, which can't be had here.
 * It exports only what src/NativeMethods.cs declares: it keeps a minimum level and
 * writes each message at or above it to the outputs switched on, the console
 * as "<letter>/<tag>: <message>" on stdout and the system log through syslog(3).
 */
#include <stdio.h>
#include <syslog.h>

static const char letters[] = "VDIWE";
static const int priorities[] = { LOG_DEBUG, LOG_DEBUG, LOG_INFO, LOG_WARNING, LOG_ERR };
static int minimum;
static int console;
static int system_log;

void SQLogStart(int level)
{
    minimum = level;
}

void SQLogUpdateLevel(int level)
{
    minimum = level;
}

void SQLogEnableConsoleOutput(void)
{
    console = 1;
}

void SQLogEnableSystemOutput(void)
{
    openlog("SQLog", LOG_PERROR, LOG_USER);
    system_log = 1;
}

void SQLogMessage(int level, const char *tag, const char *message)
{
    if (level < minimum)
    {
        return;
    }
    if (console)
    {
        printf("%c/%s: %s\n", letters[level], tag, message);
        fflush(stdout);
    }
    if (system_log)
    {
        syslog(priorities[level], "%c/%s: %s", letters[level], tag, message);
    }
}
