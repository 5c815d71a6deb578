/* Stand-in for the two Windows profile functions that Program.cs imports from "kernel32"
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so beside the exe so
 * that Mono finds them. It reads and writes the real INI file; backslashes in the path become '/'.
 * Only what Program.cs calls is here: one key read with a default, one key set. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    char *p = unix_path(path), *buf;
    FILE *f = fopen(p, "rb");
    long n;
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = calloc(n + 1, 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

static void trim(char *s)
{
    size_t n = strlen(s), i = 0;
    while (n && (s[n - 1] == '\r' || s[n - 1] == ' ' || s[n - 1] == '\t'))
        s[--n] = 0;
    while (s[i] == ' ' || s[i] == '\t')
        i++;
    memmove(s, s + i, n - i + 1);
}

/* Finds key in section; on success *start and *end bound the whole line in text. */
static int find_key(char *text, const char *section, const char *key, char **start, char **end, char **value, char **sec_end)
{
    char *line = text, line_buf[1024];
    int in_section = 0;
    *sec_end = NULL;
    while (line && *line) {
        char *next = strchr(line, '\n');
        size_t len = next ? (size_t)(next - line) : strlen(line);
        char *eq;
        if (len >= sizeof line_buf)
            len = sizeof line_buf - 1;
        memcpy(line_buf, line, len);
        line_buf[len] = 0;
        trim(line_buf);
        if (line_buf[0] == '[') {
            char *close = strchr(line_buf, ']');
            if (close)
                *close = 0;
            in_section = strcasecmp(line_buf + 1, section) == 0;
            if (in_section)
                *sec_end = next ? next + 1 : line + len;
        } else if (in_section && (eq = strchr(line_buf, '=')) != NULL) {
            *eq = 0;
            trim(line_buf);
            if (strcasecmp(line_buf, key) == 0) {
                *start = line;
                *end = next ? next + 1 : line + len;
                *value = line + (eq - line_buf) + 1;
                return 1;
            }
            *sec_end = next ? next + 1 : line + len;
        } else if (in_section && line_buf[0]) {
            *sec_end = next ? next + 1 : line + len;
        }
        line = next ? next + 1 : NULL;
    }
    return 0;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, unsigned int size, const char *path)
{
    char *text = read_all(path), *start, *end, *value, *sec_end;
    char val[1024];
    if (size == 0)
        return 0;
    snprintf(val, sizeof val, "%s", def ? def : "");
    if (text && find_key(text, section, key, &start, &end, &value, &sec_end)) {
        size_t n = (size_t)(end - value);
        if (n >= sizeof val)
            n = sizeof val - 1;
        memcpy(val, value, n);
        val[n] = 0;
        if (strchr(val, '\n'))
            *strchr(val, '\n') = 0;
        trim(val);
    }
    free(text);
    snprintf(ret, size, "%s", val);
    return (unsigned int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = read_all(path), *start, *end, *value, *sec_end, *p = unix_path(path);
    FILE *f;
    if (!text)
        text = calloc(1, 1);
    f = fopen(p, "wb");
    free(p);
    if (!f) {
        free(text);
        return 0;
    }
    if (find_key(text, section, key, &start, &end, &value, &sec_end)) {
        fwrite(text, 1, start - text, f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(end, f);
    } else if (sec_end) {
        fwrite(text, 1, sec_end - text, f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(sec_end, f);
    } else {
        fputs(text, f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
