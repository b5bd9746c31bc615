/* Stand-in for the microterminal driver library Wtechlpt.dll (ConfigLpt, Dll_*), which drives the
   store's microterminals: devices that cannot be had here. It reaches network microterminals
   (models VT100 and Gradual) over TCP as the driver's ini file beside the program says:
   "Porta=" gives the port and "IPnn=" the address of terminal nn (TVT100.ini or TGradual.ini, in
   the folder above the one holding this library). Frames are STX command data ETX, as
   TerminalDevice's direct connection writes them: 'T' asks the status (the terminal answers five
   bytes, the status in the third), 'L' clears the display, 'C' line, column as two digits sets
   the cursor, 'D' character shows one character; 'K' asks for a key (answered like the status, 0
   when no key was pressed). A terminal that does not answer counts as disconnected (status 0)
   and is called again on the next status request. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <libgen.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

#define STX 0x02
#define ETX 0x03
#define TERMINALS 100

static int port = 0;
static char address[TERMINALS][64];
static int sockets[TERMINALS];
static int configured = 0;

static void read_ini(void)
{
    static const char *names[] = { "TGradual.ini", "TVT100.ini" };
    Dl_info info;
    char library[4096], folder[4096], file[4200], line[256];
    int i;
    for (i = 0; i < TERMINALS; i++) {
        address[i][0] = 0;
        sockets[i] = -1;
    }
    port = 0;
    if (!dladdr((void *)read_ini, &info) || info.dli_fname == NULL)
        return;
    strncpy(library, info.dli_fname, sizeof(library) - 1);
    library[sizeof(library) - 1] = 0;
    strncpy(folder, dirname(dirname(library)), sizeof(folder) - 1);
    folder[sizeof(folder) - 1] = 0;
    for (i = 0; i < 2; i++) {
        FILE *f;
        snprintf(file, sizeof(file), "%s/%s", folder, names[i]);
        f = fopen(file, "r");
        if (f == NULL)
            continue;
        while (fgets(line, sizeof(line), f)) {
            int id;
            char ip[64];
            line[strcspn(line, "\r\n")] = 0;
            if (strncmp(line, "Porta=", 6) == 0)
                port = atoi(line + 6);
            else if (sscanf(line, "IP%d=%63s", &id, ip) == 2 && id >= 0 && id < TERMINALS)
                strcpy(address[id], ip);
        }
        fclose(f);
        break;
    }
}

static int connect_terminal(int t)
{
    struct sockaddr_in to;
    struct timeval timeout = { 1, 0 };
    int one = 1, s;
    if (t < 0 || t >= TERMINALS || address[t][0] == 0 || port <= 0)
        return -1;
    if (sockets[t] >= 0)
        return sockets[t];
    s = socket(AF_INET, SOCK_STREAM, 0);
    if (s < 0)
        return -1;
    memset(&to, 0, sizeof(to));
    to.sin_family = AF_INET;
    to.sin_port = htons((unsigned short)port);
    if (inet_pton(AF_INET, address[t], &to.sin_addr) != 1 || connect(s, (struct sockaddr *)&to, sizeof(to)) != 0) {
        close(s);
        return -1;
    }
    setsockopt(s, SOL_SOCKET, SO_RCVTIMEO, &timeout, sizeof(timeout));
    setsockopt(s, IPPROTO_TCP, TCP_NODELAY, &one, sizeof(one));
    sockets[t] = s;
    return s;
}

static void drop(int t)
{
    if (sockets[t] >= 0)
        close(sockets[t]);
    sockets[t] = -1;
}

static int send_frame(int t, const unsigned char *data, int length)
{
    unsigned char frame[16];
    int s = t >= 0 && t < TERMINALS ? sockets[t] : -1;
    if (s < 0)
        return 0;
    frame[0] = STX;
    memcpy(frame + 1, data, length);
    frame[length + 1] = ETX;
    if (send(s, frame, length + 2, MSG_NOSIGNAL) != length + 2) {
        drop(t);
        return 0;
    }
    return 1;
}

/* Sends a one-letter request and answers the third byte of the five-byte reply (-1: no reply). */
static int request(int t, unsigned char command)
{
    unsigned char reply[5];
    int got = 0, n;
    if (!send_frame(t, &command, 1))
        return -1;
    while (got < 5) {
        n = recv(sockets[t], reply + got, 5 - got, 0);
        if (n <= 0) {
            drop(t);
            return -1;
        }
        got += n;
    }
    return reply[2];
}

int ConfigLpt(short porta, short timeout)
{
    int t, any = 0;
    (void)porta;
    (void)timeout;
    read_ini();
    configured = 1;
    for (t = 0; t < TERMINALS; t++)
        if (connect_terminal(t) >= 0)
            any = 1;
    return any || port > 0;
}

void Dll_Close(void)
{
    int t;
    for (t = 0; t < TERMINALS; t++)
        drop(t);
    configured = 0;
}

unsigned char Dll_Status(unsigned char t)
{
    int status;
    if (!configured || connect_terminal(t) < 0)
        return 0;
    status = request(t, 'T');
    return status < 0 ? 0 : (unsigned char)status;
}

int Dll_Get(unsigned char t)
{
    int key = request(t, 'K');
    return key < 0 ? 0 : key;
}

void Dll_Clear(unsigned char t)
{
    unsigned char command = 'L';
    send_frame(t, &command, 1);
}

void Dll_PosCur(unsigned char t, unsigned char line, unsigned char column)
{
    unsigned char command[4];
    command[0] = 'C';
    command[1] = line;
    command[2] = (unsigned char)('0' + (column / 10) % 10);
    command[3] = (unsigned char)('0' + column % 10);
    send_frame(t, command, 4);
}

int Dll_Echo(unsigned char t, char character)
{
    unsigned char command[2];
    command[0] = 'D';
    command[1] = (unsigned char)character;
    return send_frame(t, command, 2);
}

void Dll_Display(unsigned char t, const char *text)
{
    for (; text != NULL && *text; text++)
        Dll_Echo(t, *text);
}

/* The cursor's shape, the printer, serial port, relay and access commands of the real terminals
   have nothing to show on a network stand-in: they are taken and do nothing. */
void Dll_Cursor(unsigned char t, char type) { (void)t; (void)type; }
unsigned char Dll_Print(unsigned char t, char c) { (void)t; (void)c; return 0; }
unsigned char Dll_Serial(unsigned char t, char c) { (void)t; (void)c; return 0; }
void Dll_Aciona(unsigned char t, unsigned char c) { (void)t; (void)c; }
int Dll_Acesso(const char *command) { (void)command; return 0; }
