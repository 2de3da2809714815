/*
 * Stand-in for the Windows shell's file operations (shell32.dll), built as libshell32.so for
 * Linux, where Mono loads it for "shell32.dll". Only the two calls that
 * Zalnetra.Win32.Shell.ShellFileOperation makes: SHFileOperationW moves, copies, deletes and
 * renames for real, with no dialogs; SHChangeNotify has no one to tell here.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define FO_MOVE 1
#define FO_COPY 2
#define FO_DELETE 3
#define FO_RENAME 4

/* SHFILEOPSTRUCTW, laid out as NativeShell.FileOperationInfo. */
typedef struct {
    void *hwnd;
    uint32_t wFunc;
    const uint16_t *pFrom;
    const uint16_t *pTo;
    uint16_t fFlags;
    int32_t fAnyOperationsAborted;
    void *hNameMappings;
    const uint16_t *lpszProgressTitle;
} FileOperationInfo;

/* Converts one null-terminated UTF-16 path to UTF-8, with '\' taken as a path separator. */
static char *to_path(const uint16_t *text, size_t length)
{
    char *path = malloc(length * 4 + 1);
    size_t out = 0;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (text[i + 1] - 0xDC00);
            i++;
        }
        if (c == '\\') c = '/';
        if (c < 0x80) {
            path[out++] = (char)c;
        } else if (c < 0x800) {
            path[out++] = (char)(0xC0 | (c >> 6));
            path[out++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            path[out++] = (char)(0xE0 | (c >> 12));
            path[out++] = (char)(0x80 | ((c >> 6) & 0x3F));
            path[out++] = (char)(0x80 | (c & 0x3F));
        } else {
            path[out++] = (char)(0xF0 | (c >> 18));
            path[out++] = (char)(0x80 | ((c >> 12) & 0x3F));
            path[out++] = (char)(0x80 | ((c >> 6) & 0x3F));
            path[out++] = (char)(0x80 | (c & 0x3F));
        }
    }
    path[out] = '\0';
    return path;
}

/* Splits a double-null-terminated list into paths; returns how many, and the array in *paths. */
static size_t split_list(const uint16_t *list, char ***paths)
{
    size_t count = 0;
    *paths = NULL;
    if (list == NULL) return 0;
    while (*list != 0) {
        size_t length = 0;
        while (list[length] != 0) length++;
        *paths = realloc(*paths, (count + 1) * sizeof(char *));
        (*paths)[count++] = to_path(list, length);
        list += length + 1;
    }
    return count;
}

static void free_list(char **paths, size_t count)
{
    for (size_t i = 0; i < count; i++) free(paths[i]);
    free(paths);
}

static int copy_file(const char *source, const char *destination)
{
    char buffer[65536];
    ssize_t got;
    int in = open(source, O_RDONLY);
    if (in < 0) return -1;
    int out = open(destination, O_WRONLY | O_CREAT | O_TRUNC, 0644);
    if (out < 0) {
        close(in);
        return -1;
    }
    int result = 0;
    while ((got = read(in, buffer, sizeof buffer)) > 0) {
        if (write(out, buffer, (size_t)got) != got) {
            result = -1;
            break;
        }
    }
    if (got < 0) result = -1;
    close(in);
    if (close(out) != 0) result = -1;
    return result;
}

static int move_file(const char *source, const char *destination)
{
    if (rename(source, destination) == 0) return 0;
    if (errno != EXDEV) return -1;
    if (copy_file(source, destination) != 0) return -1;
    return unlink(source);
}

/* 0 when every file succeeded, non-zero otherwise. */
int SHFileOperationW(FileOperationInfo *operation)
{
    char **sources, **destinations;
    size_t sourceCount = split_list(operation->pFrom, &sources);
    size_t destinationCount = split_list(operation->pTo, &destinations);
    int failed = sourceCount == 0;

    for (size_t i = 0; i < sourceCount; i++) {
        if (operation->wFunc == FO_DELETE) {
            if (unlink(sources[i]) != 0) failed = 1;
            continue;
        }
        if (i >= destinationCount) {
            failed = 1;
            continue;
        }
        int result;
        if (operation->wFunc == FO_COPY)
            result = copy_file(sources[i], destinations[i]);
        else if (operation->wFunc == FO_MOVE || operation->wFunc == FO_RENAME)
            result = move_file(sources[i], destinations[i]);
        else
            result = -1;
        if (result != 0) failed = 1;
    }

    free_list(sources, sourceCount);
    free_list(destinations, destinationCount);
    return failed;
}

void SHChangeNotify(uint32_t eventId, uint32_t flags, const void *item1, const void *item2)
{
    (void)eventId;
    (void)flags;
    (void)item1;
    (void)item2;
}
