/*
 * Stand-in for Windows' MCI sound device (winmm.dll), which these machines lack.
 * Built with gcc into libwinmm.so and laid beside TinyPoker_Free.exe, where Mono's
 * DllImport of winmm.dll finds it. It plays nothing: it keeps a table of the open
 * devices, each named by its quoted path, for the commands that ClsMain.MciExec sends:
 *   open "path" type mpegvideo | seek "path" to start | play "path" [repeat]
 *   stop "path" | close "path"
 * When the environment variable WINMM_STUB_LOG names a file, each command is appended
 * there with its result.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME  263
#define MCIERR_OUT_OF_MEMORY        264
#define MCIERR_DEVICE_OPEN          265
#define MCIERR_FILE_NOT_FOUND       275

#define MAX_DEVICES 16
#define MAX_COMMAND 1024

static char devices[MAX_DEVICES][MAX_COMMAND];

/* Index of the open device with this name, or -1. */
static int find_device(const char *name)
{
    for (int i = 0; i < MAX_DEVICES; i++) {
        if (devices[i][0] != '\0' && strcmp(devices[i], name) == 0) {
            return i;
        }
    }
    return -1;
}

static int execute(char *command)
{
    /* The verb with its trailing space stands before the quoted device name. */
    char *name = strchr(command, '"');
    char *end = name == NULL ? NULL : strchr(name + 1, '"');
    if (end == NULL || end == name + 1) {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    *name++ = '\0';
    *end = '\0';
    /* The managed side writes '\' in paths, as MONO_IOMAP lets it. */
    for (char *p = name; *p != '\0'; p++) {
        if (*p == '\\') {
            *p = '/';
        }
    }

    int device = find_device(name);
    if (strcmp(command, "open ") == 0) {
        if (device >= 0) {
            return MCIERR_DEVICE_OPEN;
        }
        if (access(name, R_OK) != 0) {
            return MCIERR_FILE_NOT_FOUND;
        }
        for (int i = 0; i < MAX_DEVICES; i++) {
            if (devices[i][0] == '\0') {
                strcpy(devices[i], name);
                return 0;
            }
        }
        return MCIERR_OUT_OF_MEMORY;
    }
    if (strcmp(command, "close ") != 0 && strcmp(command, "seek ") != 0
        && strcmp(command, "play ") != 0 && strcmp(command, "stop ") != 0) {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    if (device < 0) {
        return MCIERR_INVALID_DEVICE_NAME;
    }
    if (strcmp(command, "close ") == 0) {
        devices[device][0] = '\0';
    }
    return 0;
}

int mciSendStringA(const char *command, char *return_string, unsigned int return_length,
                   void *callback)
{
    char buffer[MAX_COMMAND];
    (void)return_string;
    (void)return_length;
    (void)callback;

    snprintf(buffer, sizeof buffer, "%s", command == NULL ? "" : command);
    int result = execute(buffer);

    const char *log_path = getenv("WINMM_STUB_LOG");
    if (log_path != NULL && log_path[0] != '\0') {
        FILE *log = fopen(log_path, "a");
        if (log != NULL) {
            fprintf(log, "%s -> %d\n", command == NULL ? "" : command, result);
            fclose(log);
        }
    }
    return result;
}
