/*
 * Stand-in for Windows' user32.dll, for machines that have no Windows desktop (Mono on Linux).
 * Not the real library: it changes no desktop. It exports only what Colortypist calls, keeps the
 * system colours it is given and prints what it is asked to do on standard output.
 * Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c
 * Mono loads it for "user32.dll" through LD_LIBRARY_PATH.
 */
#include <stdio.h>

#define COLOR_DESKTOP 1
#define SYSTEM_COLOR_COUNT 31

static unsigned int system_colors[SYSTEM_COLOR_COUNT];

/* COLORREF is 0x00BBGGRR. */
int SetSysColors(int count, const int *elements, const unsigned int *colors)
{
    for (int i = 0; i < count; i++) {
        if (elements[i] < 0 || elements[i] >= SYSTEM_COLOR_COUNT)
            return 0;
        system_colors[elements[i]] = colors[i];
        if (elements[i] == COLOR_DESKTOP)
            printf("desktop colour: ");
        else
            printf("system colour %d: ", elements[i]);
        printf("%u %u %u\n", colors[i] & 0xFF, (colors[i] >> 8) & 0xFF, (colors[i] >> 16) & 0xFF);
    }
    fflush(stdout);
    return 1;
}

unsigned int GetSysColor(int index)
{
    return index >= 0 && index < SYSTEM_COLOR_COUNT ? system_colors[index] : 0;
}

/* Mono passes the string parameter as UTF-8. */
int SystemParametersInfo(unsigned int action, unsigned int parameter, const char *path, unsigned int flags)
{
    printf("wallpaper path: \"%s\"\n", path ? path : "");
    fflush(stdout);
    return 1;
}
