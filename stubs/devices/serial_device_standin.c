/*
 * Stand-in for a serial analyser (the Citrex or the PF300Pro) on a pseudo-terminal.
 *
 *   serial-device-standin citrex|pf300pro /dev/ttyUSB9
 *
 * It opens a pseudo-terminal, links the given name to it (Mono lists only /dev/ttyS*, ttyUSB* and
 * ttyACM* ports) and answers the device detection request of its kind (object 1 for the Citrex,
 * 10000 for the PF300Pro) with the device's identity and the licence NOT active. Other frames get
 * no answer. Mono needs libmodemlines.so (LD_PRELOAD) to open a pseudo-terminal as a serial port.
 *
 * A frame on the wire: escape(int32 object id, payload, CRC-16 CCITT-FALSE), then 0x7E; the
 * escape byte 0x5C goes before every 0x5C and 0x7E. Every number is big-endian.
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define ESCAPE 0x5C
#define FRAME_END 0x7E

static const char *s_link;

static void on_signal(int number)
{
    unlink(s_link);
    _exit(0);
}

static unsigned short crc16(const unsigned char *data, size_t length)
{
    unsigned short crc = 0xFFFF;
    size_t i;
    int bit;
    for (i = 0; i < length; i++) {
        crc ^= (unsigned short)(data[i] << 8);
        for (bit = 0; bit < 8; bit++)
            crc = (crc & 0x8000) ? (unsigned short)((crc << 1) ^ 0x1021) : (unsigned short)(crc << 1);
    }
    return crc;
}

static size_t put32(unsigned char *p, unsigned int value)
{
    p[0] = (unsigned char)(value >> 24);
    p[1] = (unsigned char)(value >> 16);
    p[2] = (unsigned char)(value >> 8);
    p[3] = (unsigned char)value;
    return 4;
}

static void send_frame(int fd, const unsigned char *frame, size_t length)
{
    unsigned char wire[512];
    size_t n = 0, i;
    for (i = 0; i < length; i++) {
        if (frame[i] == ESCAPE || frame[i] == FRAME_END)
            wire[n++] = ESCAPE;
        wire[n++] = frame[i];
    }
    wire[n++] = FRAME_END;
    if (write(fd, wire, n) != (ssize_t)n)
        perror("write");
}

/* the detection reply: status, licence, device type, serial, share, firmware, calibration date */
static void send_detection_reply(int fd, unsigned int objectId, unsigned char deviceType)
{
    unsigned char frame[64];
    size_t n = 0;
    unsigned short crc;
    n += put32(frame + n, objectId);
    frame[n++] = 0;                 /* status */
    frame[n++] = 0;                 /* licence: not active */
    frame[n++] = deviceType;
    n += put32(frame + n, 1234);    /* serial number */
    frame[n++] = 0;                 /* share / licence expiry */
    n += put32(frame + n, 4);       /* firmware 4.1.7 */
    n += put32(frame + n, 1);
    n += put32(frame + n, 7);
    n += put32(frame + n, (15u << 24) | (3u << 16) | 2024u); /* calibrated 15.3.2024 */
    crc = crc16(frame, n);
    frame[n++] = (unsigned char)(crc >> 8);
    frame[n++] = (unsigned char)crc;
    send_frame(fd, frame, n);
}

int main(int argc, char **argv)
{
    unsigned int detectionId;
    unsigned char deviceType;
    unsigned char frame[4096], chunk[256];
    size_t length = 0;
    int escaping = 0, invalid = 0;
    int master, slave;
    ssize_t got, i;
    struct termios raw;

    if (argc != 3 || (strcmp(argv[1], "citrex") != 0 && strcmp(argv[1], "pf300pro") != 0)) {
        fprintf(stderr, "usage: %s citrex|pf300pro /dev/ttyUSB<n>\n", argv[0]);
        return 2;
    }
    if (strcmp(argv[1], "citrex") == 0) {
        detectionId = 1;
        deviceType = 1;
    } else {
        detectionId = 10000;
        deviceType = 5;
    }
    s_link = argv[2];

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
        perror("posix_openpt");
        return 1;
    }
    /* held open so that the port keeps its settings and the master never reads a hang-up */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    if (slave < 0 || tcgetattr(slave, &raw) != 0) {
        perror(ptsname(master));
        return 1;
    }
    cfmakeraw(&raw);
    tcsetattr(slave, TCSANOW, &raw);

    unlink(s_link);
    if (symlink(ptsname(master), s_link) != 0) {
        perror(s_link);
        return 1;
    }
    signal(SIGINT, on_signal);
    signal(SIGTERM, on_signal);
    printf("%s stand-in on %s -> %s\n", argv[1], s_link, ptsname(master));
    fflush(stdout);

    while ((got = read(master, chunk, sizeof(chunk))) > 0) {
        for (i = 0; i < got; i++) {
            unsigned char b = chunk[i];
            if (invalid) {
                if (!escaping && b == ESCAPE)
                    escaping = 1;
                else if (!escaping && b == FRAME_END)
                    invalid = 0;
                else
                    escaping = 0;
            } else if (escaping) {
                escaping = 0;
                if (b == ESCAPE || b == FRAME_END) {
                    if (length < sizeof(frame))
                        frame[length++] = b;
                } else {
                    length = 0;
                    invalid = 1;
                }
            } else if (b == ESCAPE) {
                escaping = 1;
            } else if (b == FRAME_END) {
                if (length >= 6 &&
                    crc16(frame, length - 2) == ((frame[length - 2] << 8) | frame[length - 1]) &&
                    ((unsigned int)frame[0] << 24 | frame[1] << 16 | frame[2] << 8 | frame[3]) == detectionId)
                    send_detection_reply(master, detectionId, deviceType);
                length = 0;
            } else if (length < sizeof(frame)) {
                frame[length++] = b;
            }
        }
    }
    perror("read");
    unlink(s_link);
    return 1;
}
