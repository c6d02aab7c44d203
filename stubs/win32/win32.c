/* Stands in for the Windows DLLs (Kernel32, Advapi32, wininet) that Win32API.cs imports, under Mono
 * on Linux: only the functions the program calls, each answering from this machine's own facts.
 * DorsaLia.dll.config maps the DLL names to this library (libwin32.so, built by DorsaLia.csproj). */
#include <ifaddrs.h>
#include <net/if.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/vfs.h>
#include <unistd.h>

/* The locale id of LANG (the few cultures the program is run in); else LOCALE_SYSTEM_DEFAULT. */
int GetSystemDefaultLCID(void)
{
    static const struct { const char *name; int lcid; } ids[] = {
        { "en_GB", 0x0809 }, { "en_US", 0x0409 }, { "ar_EG", 0x0C01 }, { "ar_SA", 0x0401 } };
    const char *lang = getenv("LANG");
    for (size_t i = 0; lang && i < sizeof ids / sizeof ids[0]; i++)
        if (strncmp(lang, ids[i].name, 5) == 0) return ids[i].lcid;
    return 0x0800;
}

/* The date format follows the culture that LANG names (start.sh sets en_GB, dd/MM/yyyy). */
int SetLocaleInfo(int locale, int type, const char *data)
{
    return 1;
}

/* The host name; the length is 64-bit, as Win32API.cs declares it. */
int GetComputerName(char *buffer, int64_t *size)
{
    char name[256];
    if (gethostname(name, sizeof name) != 0) return 0;
    name[sizeof name - 1] = 0;
    int64_t n = strlen(name);
    if (n >= *size) { *size = n + 1; return 0; }
    memcpy(buffer, name, n + 1);
    *size = n;
    return 1;
}

/* The serial of the root file system (its statfs id folded to 32 bits), whatever drive is named. */
long GetVolumeInformationA(const char *path, char *volName, unsigned volNameSize, unsigned *serial,
                           unsigned *maxComponent, unsigned *flags, char *fsName, unsigned fsNameSize)
{
    struct statfs st;
    if (statfs("/", &st) != 0) return 0;
    unsigned id[2];
    memcpy(id, &st.f_fsid, sizeof id);
    if (serial) *serial = id[0] ^ id[1];
    if (maxComponent) *maxComponent = st.f_namelen;
    if (flags) *flags = 0;
    if (volName && volNameSize) volName[0] = 0;
    if (fsName && fsNameSize) fsName[0] = 0;
    return 1;
}

/* HW_PROFILE_INFO as HW_PROFILE_INFO.cs declares it: a pointer-sized dock field, 40 and 80 bytes. */
struct hw_profile { intptr_t dock; char guid[40]; char name[80]; };

/* The hardware-profile GUID, made from /etc/machine-id. */
int GetCurrentHwProfileA(struct hw_profile *p)
{
    char id[33] = "";
    FILE *f = fopen("/etc/machine-id", "r");
    if (!f) return 0;
    int ok = fscanf(f, "%32s", id) == 1 && strlen(id) == 32;
    fclose(f);
    if (!ok) return 0;
    memset(p, 0, sizeof *p);
    snprintf(p->guid, sizeof p->guid, "{%.8s-%.4s-%.4s-%.4s-%.12s}", id, id + 8, id + 12, id + 16, id + 20);
    return 1;
}

/* Connected when a network interface other than loopback is up (INTERNET_CONNECTION_LAN). */
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    if (getifaddrs(&list) != 0) return 0;
    for (a = list; a; a = a->ifa_next)
        if ((a->ifa_flags & IFF_UP) && (a->ifa_flags & IFF_RUNNING) && !(a->ifa_flags & IFF_LOOPBACK)) up = 1;
    freeifaddrs(list);
    *flags = up ? 0x2 : 0x20;
    return up;
}
