/*
 * Stand-in for the device SDK plcommpro.dll and its device, which cannot be had here. Built as
 * libplcommpro.so, where Mono's DllImport("plcommpro.dll") finds it; only the functions that PT100
 * calls. The device is a folder, named by the environment variable PLCOMMPRO_DEVICE (default:
 * "device"), holding "parameters" (a Key=Value line each: SerialNumber, CommKey, CurrPatrolName)
 * and a file for each table, as GetDeviceData hands it back: a header line, then a row a line,
 * fields separated by commas, every line ending in "\r\n". A missing table file is an empty table.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_HANDLES 16
#define ERR_NO_DEVICE -2
#define ERR_PASSWORD -14
#define ERR_HANDLE -1
#define ERR_TABLE -10
#define ERR_BUFFER -100

static char *devices[MAX_HANDLES]; /* the device folder of each open handle */
static int last_error;

static const char *tables[][3] = { /* name, header, the columns that identify a row */
    { "user", "PIN,Group,PIN2,Password,Card,Privilege,Valid,Name", "PIN" },
    { "template", "Size,PIN,FingerID,Valid,Template", "PIN,FingerID" },
    { "routelog", "LogId,PIN,TagId,PatrolId,Time,Reserved1,Reserved2,Reserved3,Direction,VerifyMode", "" },
    { "transaction", "PIN,Time,Event", "" },
    { "routetag", "TagId,Name", "" },
    { "event", "Time,Event", "" },
};

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = calloc(size + 1, 1);
    if (fread(text, 1, size, f) != (size_t)size)
        text[0] = 0;
    fclose(f);
    return text;
}

static int write_file(const char *path, const char *text)
{
    FILE *f = fopen(path, "wb");
    if (!f)
        return -1;
    fputs(text, f);
    fclose(f);
    return 0;
}

static const char *device_of(void *h)
{
    intptr_t i = (intptr_t)h - 1;
    return i >= 0 && i < MAX_HANDLES ? devices[i] : NULL;
}

/* The value of key in "key=value" items separated by sep, copied into out; NULL when absent. */
static char *value_of(const char *items, const char *key, char sep, char *out, size_t n)
{
    size_t len = strlen(key);
    for (const char *p = items; p && *p; p = strchr(p, sep), p = p ? p + 1 : NULL) {
        if (strncmp(p, key, len) == 0 && p[len] == '=') {
            const char *v = p + len + 1, *end = strchr(v, sep);
            size_t vlen = end ? (size_t)(end - v) : strlen(v);
            if (vlen >= n)
                vlen = n - 1;
            memcpy(out, v, vlen);
            out[vlen] = 0;
            while (vlen > 0 && (out[vlen - 1] == '\r' || out[vlen - 1] == '\n'))
                out[--vlen] = 0;
            return out;
        }
    }
    return NULL;
}

/* Field index (counted from 0) of a comma-separated line, copied into out. */
static void field_of(const char *line, int index, char *out, size_t n)
{
    while (index-- > 0 && line)
        line = strchr(line, ',') ? strchr(line, ',') + 1 : NULL;
    size_t len = line ? strcspn(line, ",\r\n") : 0;
    if (len >= n)
        len = n - 1;
    memcpy(out, line ? line : "", len);
    out[len] = 0;
}

static int column_of(const char *header, const char *name)
{
    char column[64];
    for (int i = 0;; i++) {
        field_of(header, i, column, sizeof column);
        if (!column[0])
            return -1;
        if (strcmp(column, name) == 0)
            return i;
    }
}

static int table_of(const char *name)
{
    for (int i = 0; i < (int)(sizeof tables / sizeof tables[0]); i++)
        if (name && strcmp(tables[i][0], name) == 0)
            return i;
    return -1;
}

/* The index of the table a call on handle h names, or the error to answer. */
static int table_for(void *h, const char *table)
{
    if (!device_of(h))
        return ERR_HANDLE;
    return table_of(table) < 0 ? ERR_TABLE : table_of(table);
}

static char *table_text(const char *dir, int t, char *path, size_t n)
{
    snprintf(path, n, "%s/%s", dir, tables[t][0]);
    char *text = read_file(path);
    if (!text) {
        text = malloc(strlen(tables[t][1]) + 3);
        sprintf(text, "%s\r\n", tables[t][1]);
    }
    return text;
}

void *Connect(const char *parameters)
{
    const char *dir = getenv("PLCOMMPRO_DEVICE") ? getenv("PLCOMMPRO_DEVICE") : "device";
    char path[4096], passwd[256] = "", commkey[256] = "";
    snprintf(path, sizeof path, "%s/parameters", dir);
    char *params = read_file(path);
    if (!params) {
        last_error = ERR_NO_DEVICE;
        return NULL;
    }
    value_of(parameters, "passwd", ',', passwd, sizeof passwd);
    value_of(params, "CommKey", '\n', commkey, sizeof commkey);
    free(params);
    if (strcmp(passwd, commkey) != 0) {
        last_error = ERR_PASSWORD;
        return NULL;
    }
    for (int i = 0; i < MAX_HANDLES; i++) {
        if (!devices[i]) {
            devices[i] = strdup(dir);
            last_error = 0;
            return (void *)(intptr_t)(i + 1);
        }
    }
    last_error = ERR_HANDLE;
    return NULL;
}

void Disconnect(void *h)
{
    if (device_of(h)) {
        free(devices[(intptr_t)h - 1]);
        devices[(intptr_t)h - 1] = NULL;
    }
}

int PullLastError(void)
{
    return last_error;
}

/* Answers "item=value,item=value" for the comma-separated items; a leading "~" names the same key. */
int GetDeviceParam(void *h, char *buffer, int size, const char *items)
{
    const char *dir = device_of(h);
    if (!dir)
        return ERR_HANDLE;
    char path[4096], item[256], value[1024];
    snprintf(path, sizeof path, "%s/parameters", dir);
    char *params = read_file(path);
    if (!params)
        return ERR_NO_DEVICE;
    buffer[0] = 0;
    for (int i = 0;; i++) {
        field_of(items, i, item, sizeof item);
        if (!item[0])
            break;
        if (!value_of(params, item[0] == '~' ? item + 1 : item, '\n', value, sizeof value))
            value[0] = 0;
        if (strlen(buffer) + strlen(item) + strlen(value) + 3 > (size_t)size) {
            free(params);
            return ERR_BUFFER;
        }
        sprintf(buffer + strlen(buffer), "%s%s=%s", i ? "," : "", item, value);
    }
    free(params);
    return 0;
}

/* Sets the comma-separated "key=value" items and writes the parameters back. */
int SetDeviceParam(void *h, const char *items)
{
    const char *dir = device_of(h);
    if (!dir)
        return ERR_HANDLE;
    char path[4096], item[1024];
    snprintf(path, sizeof path, "%s/parameters", dir);
    char *params = read_file(path);
    if (!params)
        return ERR_NO_DEVICE;
    for (int i = 0;; i++) {
        field_of(items, i, item, sizeof item);
        if (!item[0])
            break;
        char *equals = strchr(item, '=');
        if (!equals)
            continue;
        *equals = 0;
        /* keep every other line, then add the new value */
        char *result = calloc(strlen(params) + strlen(items) + 3, 1);
        for (char *line = strtok(params, "\n"); line; line = strtok(NULL, "\n"))
            if (!(strncmp(line, item, strlen(item)) == 0 && line[strlen(item)] == '='))
                sprintf(result + strlen(result), "%s\n", line);
        sprintf(result + strlen(result), "%s=%s\n", item, equals + 1);
        free(params);
        params = result;
    }
    int ret = write_file(path, params);
    free(params);
    return ret;
}

int GetDeviceData(void *h, char *buffer, int size, const char *table, const char *fields, const char *filter, const char *options)
{
    const char *dir = device_of(h);
    int t = table_for(h, table);
    if (t < 0)
        return t;
    char path[4096];
    char *text = table_text(dir, t, path, sizeof path);
    int rows = -1;
    for (char *p = text; (p = strstr(p, "\r\n")); p += 2)
        rows++;
    if ((int)strlen(text) >= size) {
        free(text);
        return ERR_BUFFER;
    }
    strcpy(buffer, text);
    free(text);
    return rows;
}

/* Adds a row from tab-separated "key=value" fields, a column not given being 0; a row with the
   same identifying columns is replaced. */
int SetDeviceData(void *h, const char *table, const char *data, const char *options)
{
    const char *dir = device_of(h);
    int t = table_for(h, table);
    if (t < 0)
        return t;
    const char *header = tables[t][1];
    char path[4096], column[64], key[64], value[65536], existing[4096];
    char *row = calloc(strlen(data) + 256, 1);
    for (int i = 0;; i++) {
        field_of(header, i, column, sizeof column);
        if (!column[0])
            break;
        sprintf(row + strlen(row), "%s%s", i ? "," : "", value_of(data, column, '\t', value, sizeof value) ? value : "0");
    }
    char *text = table_text(dir, t, path, sizeof path);
    char *result = calloc(strlen(text) + strlen(row) + 3, 1);
    char *line = strstr(text, "\r\n") + 2;
    memcpy(result, text, line - text);
    for (char *end; (end = strstr(line, "\r\n")); line = end + 2) {
        *end = 0;
        int same = tables[t][2][0] != 0;
        for (int k = 0; same; k++) {
            field_of(tables[t][2], k, key, sizeof key);
            if (!key[0])
                break;
            int c = column_of(header, key);
            field_of(line, c, existing, sizeof existing);
            field_of(row, c, value, sizeof value);
            same = strcmp(existing, value) == 0;
        }
        if (!same)
            sprintf(result + strlen(result), "%s\r\n", line);
    }
    sprintf(result + strlen(result), "%s\r\n", row);
    int ret = write_file(path, result);
    free(row);
    free(text);
    free(result);
    return ret;
}

/* Empties the table; its header stays. */
int DeleteDeviceData(void *h, const char *table, const char *data, const char *options)
{
    const char *dir = device_of(h);
    int t = table_for(h, table);
    if (t < 0)
        return t;
    char path[4096], text[512];
    snprintf(path, sizeof path, "%s/%s", dir, tables[t][0]);
    snprintf(text, sizeof text, "%s\r\n", tables[t][1]);
    return write_file(path, text);
}

int ControlDevice(void *h, int operation, int param1, int param2, int param3, const char *options)
{
    return device_of(h) ? 0 : ERR_HANDLE;
}
