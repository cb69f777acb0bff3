/*
 * Stand-in for the camera maker's native device seeker library HDeviceSeekerX.dll
 * (finds DORVIVO cameras on the LAN). Only the functions CamConnector.SeekCameras
 * calls. Build: gcc -shared -fPIC -o libHDeviceSeekerX.so HDeviceSeekerX.c
 *
 * HOEM_Seeker_Search sends one UDP datagram "HDEVICESEEKER_SEARCH" to
 * HDEVICESEEKER_ADDRESS (default 127.0.0.1) : HDEVICESEEKER_PORT (default 18600)
 * and collects replies until the timeout. A reply (as stubs/camera/camera.py sends
 * it) is one datagram of five lines: "HDEVICESEEKER\nNAME\nIP\nPORT\nMAC".
 * The string getters copy at most 19 chars + NUL into the caller's buffer.
 */
#include <arpa/inet.h>
#include <poll.h>
#include <stddef.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

#define MAX_DEVICES 64
#define FIELD 20

struct device {
    char name[FIELD];
    char ip[FIELD];
    unsigned int port;
    char mac[FIELD];
};

static struct device devices[MAX_DEVICES];
static int count;

static long now_ms(void)
{
    struct timeval tv;
    gettimeofday(&tv, NULL);
    return tv.tv_sec * 1000L + tv.tv_usec / 1000;
}

/* Copies the line starting at *p (up to '\n' or end) into dst, at most FIELD-1 chars. */
static void take_line(char **p, char *dst)
{
    char *end = strchr(*p, '\n');
    size_t len = end ? (size_t)(end - *p) : strlen(*p);
    size_t n = len < FIELD - 1 ? len : FIELD - 1;
    memcpy(dst, *p, n);
    dst[n] = '\0';
    *p += len + (end ? 1 : 0);
}

static void add_reply(char *text)
{
    struct device d;
    char port[FIELD];
    char *p = text;
    if (count >= MAX_DEVICES || strncmp(p, "HDEVICESEEKER\n", 14) != 0)
        return;
    p += 14;
    take_line(&p, d.name);
    take_line(&p, d.ip);
    take_line(&p, port);
    take_line(&p, d.mac);
    d.port = (unsigned int)strtoul(port, NULL, 10);
    devices[count++] = d;
}

static int copy_field(int id, size_t offset, char *buf)
{
    if (id < 0 || id >= count || buf == NULL)
        return 0;
    strcpy(buf, (char *)&devices[id] + offset);
    return 1;
}

void HOEM_Seeker_Init(void)
{
    count = 0;
}

void HOEM_Seeker_Deinit(void)
{
    count = 0;
}

unsigned char HOEM_Seeker_Search(int timeout_ms)
{
    const char *address = getenv("HDEVICESEEKER_ADDRESS");
    const char *port = getenv("HDEVICESEEKER_PORT");
    struct sockaddr_in to;
    char reply[512];
    long deadline = now_ms() + timeout_ms;
    int fd;

    count = 0;
    memset(&to, 0, sizeof(to));
    to.sin_family = AF_INET;
    to.sin_port = htons((unsigned short)atoi(port && *port ? port : "18600"));
    if (inet_pton(AF_INET, address && *address ? address : "127.0.0.1", &to.sin_addr) != 1)
        return 0;
    fd = socket(AF_INET, SOCK_DGRAM, 0);
    if (fd < 0)
        return 0;
    if (sendto(fd, "HDEVICESEEKER_SEARCH", 20, 0, (struct sockaddr *)&to, sizeof(to)) < 0) {
        close(fd);
        return 0;
    }
    for (;;) {
        long left = deadline - now_ms();
        struct pollfd pfd = { fd, POLLIN, 0 };
        ssize_t n;
        if (left <= 0 || poll(&pfd, 1, (int)left) <= 0)
            break;
        n = recv(fd, reply, sizeof(reply) - 1, 0);
        if (n < 0)
            continue;
        reply[n] = '\0';
        add_reply(reply);
    }
    close(fd);
    return 1;
}

int HOEM_Seeker_GetCounts(void)
{
    return count;
}

int HOEM_Seeker_GetName(int id, char *buf)
{
    return copy_field(id, offsetof(struct device, name), buf);
}

int HOEM_Seeker_GetIPString(int id, char *buf)
{
    return copy_field(id, offsetof(struct device, ip), buf);
}

unsigned int HOEM_Seeker_GetPort(int id)
{
    return id >= 0 && id < count ? devices[id].port : 0;
}

int HOEM_Seeker_GetMacString(int id, char *buf)
{
    return copy_field(id, offsetof(struct device, mac), buf);
}
