/* Stand-in for the two private-profile calls of Windows' kernel32 that IniProcessor imports,
   for the tests under Mono on Linux, built into libkernel32.so beside the test assembly: a
   plain INI file reader and writer. Sections and keys match without regard to case, and a
   written file keeps Windows line ends, as the real calls do. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **line; int count; } lines_t;

static void load(const char *path, lines_t *l)
{
    char buf[4096];
    FILE *f = fopen(path, "rb");
    l->line = NULL;
    l->count = 0;
    if (!f)
        return;
    while (fgets(buf, sizeof buf, f)) {
        size_t n = strlen(buf);
        while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r'))
            buf[--n] = 0;
        l->line = realloc(l->line, (l->count + 1) * sizeof(char *));
        l->line[l->count++] = strdup(buf);
    }
    fclose(f);
}

static void release(lines_t *l)
{
    for (int i = 0; i < l->count; i++)
        free(l->line[i]);
    free(l->line);
}

/* Compares the text from s to e, less its outer blanks, with name. */
static int same(const char *s, const char *e, const char *name)
{
    while (s < e && isspace((unsigned char)*s)) s++;
    while (e > s && isspace((unsigned char)e[-1])) e--;
    return (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

/* -1 for a line that is no section header, else whether it heads section name. */
static int header(const char *line, const char *name)
{
    const char *e;
    while (isspace((unsigned char)*line)) line++;
    if (*line != '[' || !(e = strchr(line, ']')))
        return -1;
    return same(line + 1, e, name);
}

/* The value of line when it sets key, else NULL. */
static const char *value(const char *line, const char *key)
{
    const char *eq = strchr(line, '=');
    if (!eq || !same(line, eq, key))
        return NULL;
    for (eq++; isspace((unsigned char)*eq); eq++);
    return eq;
}

/* Finds key in section: sets *head to the header's line (or -1), *at to the key's line (or -1)
   and *end to the line where the section ends. */
static void find(lines_t *l, const char *section, const char *key, int *head, int *at, int *end)
{
    int in = 0;
    *head = *at = -1;
    *end = l->count;
    for (int i = 0; i < l->count; i++) {
        int h = header(l->line[i], section);
        if (h >= 0) {
            if (in) { *end = i; return; }
            in = h;
            if (in) *head = i;
        } else if (in && *at < 0 && value(l->line[i], key)) {
            *at = i;
        }
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    lines_t l;
    int head, at, end, n;
    const char *v = def ? def : "";
    char *copy;
    load(path, &l);
    find(&l, section, key, &head, &at, &end);
    if (at >= 0)
        v = value(l.line[at], key);
    copy = strdup(v);
    n = strlen(copy);
    while (n && isspace((unsigned char)copy[n - 1]))
        n--;
    if (n > size - 1)
        n = size - 1;
    if (size > 0) {
        memcpy(ret, copy, n);
        ret[n] = 0;
    }
    free(copy);
    release(&l);
    return n < 0 ? 0 : n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    lines_t l;
    int head, at, end;
    FILE *f;
    char *set = malloc(strlen(key) + strlen(val ? val : "") + 2);
    sprintf(set, "%s=%s", key, val ? val : "");
    load(path, &l);
    find(&l, section, key, &head, &at, &end);
    if (!(f = fopen(path, "wb"))) {
        free(set);
        release(&l);
        return 0;
    }
    for (int i = 0; i < l.count; i++) {
        if (i == at) {
            fprintf(f, "%s\r\n", set);
            continue;
        }
        if (head >= 0 && at < 0 && i == end)
            fprintf(f, "%s\r\n", set);
        fprintf(f, "%s\r\n", l.line[i]);
    }
    if (head < 0)
        fprintf(f, "[%s]\r\n%s\r\n", section, set);
    else if (at < 0 && end == l.count)
        fprintf(f, "%s\r\n", set);
    fclose(f);
    free(set);
    release(&l);
    return 1;
}
