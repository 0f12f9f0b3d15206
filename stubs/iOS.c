/* Stand-in for the game's iOS side (the device, its plugin and SDKs), built as lib__Internal.so. */
#include <arpa/inet.h>
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/utsname.h>

static char *callbackPath, *userData, *degradation;

static void keep(char **slot, const char *value)
{
    free(*slot);
    *slot = value ? strdup(value) : NULL;
}

void SDKInit(const char *callback)
{
    keep(&callbackPath, callback);
}

void PressTestButton(void)
{
    printf("PressTestButton, callback %s\n", callbackPath ? callbackPath : "");
    fflush(stdout);
}

void SaveUserData(const char *data)
{
    keep(&userData, data);
}

char *GetUserData(void)
{
    return strdup(userData ? userData : "");
}

void DeletUserData(void)
{
    keep(&userData, NULL);
}

char *GetIOSDevices(void)
{
    struct utsname name;
    char info[sizeof name.sysname + sizeof name.machine + 1];
    uname(&name);
    snprintf(info, sizeof info, "%s %s", name.sysname, name.machine);
    return strdup(info);
}

void SetHTTPDNSHostFilterIOS(const char *lstPreResolve, const char *lstDegradation)
{
    keep(&degradation, lstDegradation);
}

char *GetIpByHTTPDNSAsyncIOS(const char *url)
{
    char ip[INET_ADDRSTRLEN] = "", *list = strdup(degradation ? degradation : "");
    char *host = strtok(list, ",");
    struct addrinfo hints = { .ai_family = AF_INET }, *found;
    while (host && strcmp(host, url))
    {
        host = strtok(NULL, ",");
    }
    if (!host && getaddrinfo(url, NULL, &hints, &found) == 0)
    {
        inet_ntop(AF_INET, &((struct sockaddr_in *)found->ai_addr)->sin_addr, ip, sizeof ip);
        freeaddrinfo(found);
    }
    free(list);
    return strdup(ip);
}
