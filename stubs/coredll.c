/* Stand-in for Windows CE's coredll.dll: the two hot key calls of HardwareButtons. */
struct hotKey { int modifiers, key; void *hWnd; };
static struct hotKey held[256];
static int count;

static int find(int modifiers, int key)
{
    int i = 0;
    while (i < count && (held[i].modifiers != modifiers || held[i].key != key))
        i++;
    return i;
}

int UnregisterFunc1(int modifiers, int key)
{
    int i = find(modifiers, key);
    if (i < count)
        held[i] = held[--count];
    return 1;
}

int RegisterHotKey(void *hWnd, int id, int modifiers, int key)
{
    int i = find(modifiers, key);
    if (i < count)
        return held[i].hWnd == hWnd;
    if (count == sizeof held / sizeof *held)
        return 0;
    held[count++] = (struct hotKey){ modifiers, key, hWnd };
    return 1;
}
