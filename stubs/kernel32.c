/* Stand-in for Windows' kernel32.dll: this file system keeps no 8.3 names,
   so the path is given back. Strings come as UTF-16. */
#include <stdint.h>

int GetShortPathName(const uint16_t *path, uint16_t *shortPath, int shortPathLength)
{
    int length = 0;
    while (path[length])
        length++;
    if (length >= shortPathLength)
        return length + 1;
    for (int i = 0; i <= length; i++)
        shortPath[i] = path[i];
    return length;
}
