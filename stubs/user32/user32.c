/* Stand-in (siehe README): ersetzt Windows' user32.dll-Funktionen RegisterDeviceNotification und
 * UnregisterDeviceNotification unter Mono als libuser32.so. Schlichter Ersatz: liefert ein Handle
 * ungleich null bzw. Erfolg; Geräteänderungen meldet er nicht. */
#include <stdint.h>

static int handles = 0;

void *RegisterDeviceNotification(void *recipient, void *filter, uint32_t flags)
{
    (void)recipient; (void)filter; (void)flags;
    return (void *)(intptr_t)++handles;
}

int UnregisterDeviceNotification(void *handle)
{
    (void)handle;
    return 1;
}
