/*
 * Stand-in for the lamp controller (灯控, device type 10) that the device windows of MIROVIA.ComDev
 * reach over UDP; none can be had here. build.sh builds it as <outdir>/lampctl:
 *     lampctl [--port 20105] [--ip 127.0.0.1] [--mac 0012AB34CD56] [--id 1] [--on 1,3]
 * It listens on its port and answers the packets of MIROVIA.Fun's HTDev (0xBF, length, 0, MAC,
 * device type, command, status, data, 0, 0xED) that those windows send, and computes nothing:
 *   0x01 the device search, broadcast by 设备管理's 新增 (HTFrmComDev02): its parameters as
 *        HTDev.AnalyseCmd_Search reads them: type 10, --id, --mac, --ip, mask 255.255.255.0,
 *        --port, data server 127.0.0.1:20106, event server 127.0.0.1:20107, version 01;
 *   0x82 the lamp status query of 灯光控制 (HTFrmComDevLamp03): 18 status bytes, 0xAA (on) for
 *        each lamp (line) number given with --on, 0 (off) for the others, as
 *        HTDev.AnalyseCmd_LampStatus reads them;
 *   0x0C, 0x02 the ID and network parameters that 添加设备 / 修改设备 (HTFrmComDev21) download:
 *        the packet back as the acknowledgement (it keeps its own address and ID).
 * Every packet in and out is printed in hex on standard output.
 */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>

static void dump(const char *dir, const unsigned char *p, int n)
{
    printf("%s", dir);
    for (int i = 0; i < n; i++) printf(" %02X", p[i]);
    printf("\n");
    fflush(stdout);
}

/* The 67-byte frame of an answer: header with MAC, type and command, data from offset 15. */
static void frame(unsigned char *out, const unsigned char *mac, unsigned char cmd)
{
    memset(out, 0, 67);
    out[0] = 0xBF;
    out[1] = 0x3F;
    memcpy(out + 5, mac, 6);
    out[11] = 10;
    out[12] = cmd;
    out[66] = 0xED;
}

static void put_ip(unsigned char *p, const char *ip)
{
    struct in_addr a;
    inet_pton(AF_INET, ip, &a);
    memcpy(p, &a, 4);
}

int main(int argc, char **argv)
{
    int port = 20105, id = 1;
    const char *ip = "127.0.0.1", *machex = "0012AB34CD56";
    unsigned char mac[6], status[18] = { 0 };
    for (int i = 1; i + 1 < argc; i += 2) {
        if (!strcmp(argv[i], "--port")) port = atoi(argv[i + 1]);
        else if (!strcmp(argv[i], "--ip")) ip = argv[i + 1];
        else if (!strcmp(argv[i], "--mac")) machex = argv[i + 1];
        else if (!strcmp(argv[i], "--id")) id = atoi(argv[i + 1]);
        else if (!strcmp(argv[i], "--on")) {
            for (char *s = argv[i + 1]; *s; ) {
                int n = (int)strtol(s, &s, 10);
                if (n >= 0 && n < 18) status[n] = 0xAA;
                while (*s == ',') s++;
            }
        } else {
            fprintf(stderr, "usage: lampctl [--port N] [--ip A.B.C.D] [--mac 12 hex digits] [--id N] [--on 1,3]\n");
            return 2;
        }
    }
    for (int i = 0; i < 6; i++) sscanf(machex + 2 * i, "%2hhx", &mac[i]);

    int s = socket(AF_INET, SOCK_DGRAM, 0), on = 1;
    struct sockaddr_in addr = { 0 };
    setsockopt(s, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((unsigned short)port);
    addr.sin_addr.s_addr = htonl(INADDR_ANY);
    if (bind(s, (struct sockaddr *)&addr, sizeof addr) != 0) { perror("lampctl: bind"); return 1; }
    printf("lampctl: lamp controller %s (ID %d) on UDP port %d, address %s\n", machex, id, port, ip);
    fflush(stdout);

    for (;;) {
        unsigned char in[1024], out[67];
        struct sockaddr_in from;
        socklen_t len = sizeof from;
        int n = (int)recvfrom(s, in, sizeof in, 0, (struct sockaddr *)&from, &len);
        if (n < 13 || in[0] != 0xBF) continue;
        dump("in ", in, n);
        if (in[12] == 0x01) {
            frame(out, mac, in[12]);
            out[17] = 10;
            out[18] = (unsigned char)id;
            out[19] = (unsigned char)(id >> 8);
            memcpy(out + 20, mac, 6);
            put_ip(out + 26, ip);
            put_ip(out + 30, ip);
            put_ip(out + 34, "255.255.255.0");
            out[38] = (unsigned char)port;
            out[39] = (unsigned char)(port >> 8);
            put_ip(out + 40, "127.0.0.1");
            out[44] = 20106 & 0xFF; out[45] = 20106 >> 8;
            put_ip(out + 46, "127.0.0.1");
            out[50] = 20107 & 0xFF; out[51] = 20107 >> 8;
            out[52] = 0x01;
        } else if (in[12] == 0x82) {
            frame(out, mac, in[12]);
            memcpy(out + 15, status, 18);
        } else if (in[12] == 0x0C || in[12] == 0x02) {
            sendto(s, in, n, 0, (struct sockaddr *)&from, len);
            dump("out", in, n);
            continue;
        } else continue;
        sendto(s, out, sizeof out, 0, (struct sockaddr *)&from, len);
        dump("out", out, sizeof out);
    }
}
