/*
 * Stand-in for the FTDI D2XX driver library FTD2XX.DLL (built as libFTD2XX.DLL.so, a name that
 * Mono's library probing finds through LD_LIBRARY_PATH).
 *
 * It lists one USB device described "USB <-> FlowAnalyser" and answers the analyser's text
 * protocol as far as the program needs to reach the licence check: "@@@{" gets "@@@}", the
 * compatibility check (command 1) gets the firmware version and the value counts, InitConnection
 * (command 13) gets error 7 (licence not active), every other command gets error 0.
 *
 * Handles are 32 bits wide, as the program's declarations pass them (ref uint).
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define FT_LIST_NUMBER_ONLY 0x80000000u
#define FT_LIST_BY_INDEX 0x40000000u
#define FT_OPEN_BY_SERIAL_NUMBER 1u
#define FT_OPEN_BY_DESCRIPTION 2u

#define SERIAL "FA000001"
#define DESCRIPTION "USB <-> FlowAnalyser"
#define HANDLE 1u
/* firmware major;minor;build, then the number of values in a %RT and in a %MS block */
#define VERSION_DATA "1;0;0;6;24"

static pthread_mutex_t s_lock = PTHREAD_MUTEX_INITIALIZER;
static int s_open;
static char s_in[4096];
static size_t s_inLength;
static char s_out[65536];
static size_t s_outLength;

static void reply(const char *text)
{
    size_t n = strlen(text);
    if (s_outLength + n <= sizeof(s_out)) {
        memcpy(s_out + s_outLength, text, n);
        s_outLength += n;
    }
}

/* one line without its CR: "%CM#<cmd>&<autoId>$<args>" */
static void answer(const char *line)
{
    int cmd, autoId;
    char text[128];
    if (sscanf(line, "%%CM#%d&%d", &cmd, &autoId) != 2)
        return;
    if (cmd == 1)
        snprintf(text, sizeof(text), "%%CM#%d&%d$0;%s\r", cmd, autoId, VERSION_DATA);
    else if (cmd == 13)
        snprintf(text, sizeof(text), "%%CM#%d&%d$7\r", cmd, autoId);
    else
        snprintf(text, sizeof(text), "%%CM#%d&%d$0\r", cmd, autoId);
    reply(text);
}

static void take(const char *data, size_t length)
{
    char *cr;
    if (s_inLength + length > sizeof(s_in) - 1)
        s_inLength = 0;
    memcpy(s_in + s_inLength, data, length);
    s_inLength += length;
    s_in[s_inLength] = 0;
    for (;;) {
        if (strncmp(s_in, "@@@{", 4) == 0) {
            reply("@@@}");
            memmove(s_in, s_in + 4, s_inLength - 4 + 1);
            s_inLength -= 4;
            continue;
        }
        cr = strchr(s_in, '\r');
        if (cr == NULL)
            break;
        *cr = 0;
        answer(s_in);
        s_inLength -= (size_t)(cr + 1 - s_in);
        memmove(s_in, cr + 1, s_inLength + 1);
    }
}

unsigned int FT_ListDevices(void *arg1, void *arg2, unsigned int flags)
{
    if (flags & FT_LIST_NUMBER_ONLY) {
        *(unsigned int *)arg1 = 1;
        return FT_OK;
    }
    if ((flags & FT_LIST_BY_INDEX) && (unsigned int)(unsigned long)arg1 == 0) {
        if (flags & FT_OPEN_BY_SERIAL_NUMBER)
            strcpy((char *)arg2, SERIAL);
        else if (flags & FT_OPEN_BY_DESCRIPTION)
            strcpy((char *)arg2, DESCRIPTION);
        return FT_OK;
    }
    return FT_DEVICE_NOT_FOUND;
}

unsigned int FT_OpenEx(const char *arg, unsigned int flags, unsigned int *handle)
{
    if (flags != FT_OPEN_BY_SERIAL_NUMBER || strcmp(arg, SERIAL) != 0)
        return FT_DEVICE_NOT_FOUND;
    pthread_mutex_lock(&s_lock);
    s_open = 1;
    s_inLength = 0;
    s_outLength = 0;
    pthread_mutex_unlock(&s_lock);
    *handle = HANDLE;
    return FT_OK;
}

unsigned int FT_Close(unsigned int handle)
{
    if (handle != HANDLE)
        return FT_INVALID_HANDLE;
    pthread_mutex_lock(&s_lock);
    s_open = 0;
    pthread_mutex_unlock(&s_lock);
    return FT_OK;
}

unsigned int FT_GetStatus(unsigned int handle, unsigned int *rx, unsigned int *tx, unsigned int *events)
{
    if (handle != HANDLE || !s_open)
        return FT_INVALID_HANDLE;
    pthread_mutex_lock(&s_lock);
    *rx = (unsigned int)s_outLength;
    pthread_mutex_unlock(&s_lock);
    *tx = 0;
    *events = 0;
    return FT_OK;
}

unsigned int FT_Read(unsigned int handle, void *buffer, unsigned int size, unsigned int *returned)
{
    size_t n;
    if (handle != HANDLE || !s_open)
        return FT_INVALID_HANDLE;
    pthread_mutex_lock(&s_lock);
    n = size < s_outLength ? size : s_outLength;
    memcpy(buffer, s_out, n);
    memmove(s_out, s_out + n, s_outLength - n);
    s_outLength -= n;
    pthread_mutex_unlock(&s_lock);
    *returned = (unsigned int)n;
    return FT_OK;
}

unsigned int FT_Write(unsigned int handle, const char *buffer, unsigned int size, unsigned int *written)
{
    if (handle != HANDLE || !s_open)
        return FT_INVALID_HANDLE;
    pthread_mutex_lock(&s_lock);
    take(buffer, size);
    pthread_mutex_unlock(&s_lock);
    *written = size;
    return FT_OK;
}
