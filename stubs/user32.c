/*
 * Plain stand-in for the two functions of Windows' user32 that the program calls, which are absent
 * off Windows. Built with gcc into libuser32.so beside the exe; App.config maps the DllImport name
 * "user32.dll " to it for Mono. It keeps a value per window handle and index: GetWindowLong returns
 * what was set (0 for one never set), SetWindowLong stores the new value and returns the previous.
 */
#include <stdlib.h>

struct window_long {
	void *hwnd;
	int index;
	int value;
	struct window_long *next;
};

static struct window_long *longs;

static struct window_long *find(void *hwnd, int index)
{
	struct window_long *l;

	for (l = longs; l != NULL; l = l->next)
		if (l->hwnd == hwnd && l->index == index)
			return l;
	return NULL;
}

int GetWindowLong(void *hwnd, int index)
{
	struct window_long *l = find(hwnd, index);

	return l ? l->value : 0;
}

int SetWindowLong(void *hwnd, int index, int value)
{
	struct window_long *l = find(hwnd, index);
	int previous;

	if (l == NULL) {
		l = calloc(1, sizeof *l);
		if (l == NULL)
			return 0;
		l->hwnd = hwnd;
		l->index = index;
		l->next = longs;
		longs = l;
	}
	previous = l->value;
	l->value = value;
	return previous;
}
