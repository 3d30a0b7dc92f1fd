/* Stand-in for Windows' user32.dll: MessageBoxW writes its caption and text to stderr. */
#include <stdint.h>
#include <stdio.h>

/* Writes UTF-16 as UTF-8. */
static void put(const uint16_t *s) {
    for (; *s; s++) {
        unsigned c = *s;
        if (c >> 10 == 0x36 && s[1] >> 10 == 0x37)
            c = 0x10000 + ((c & 0x3FF) << 10 | (*++s & 0x3FF));
        if (c < 0x80)
            fputc(c, stderr);
        else if (c < 0x800)
            fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 63));
        else if (c < 0x10000)
            fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
        else
            fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 63), 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
    }
}

int MessageBoxW(void *hWnd, const uint16_t *text, const uint16_t *caption, unsigned type) {
    put(caption);
    fputs(": ", stderr);
    put(text);
    fputc('\n', stderr);
    return 1; /* IDOK */
}
