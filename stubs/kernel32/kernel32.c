/*
 * Stand-in for the Windows kernel32 profile functions (INI files) that files.IniFile and
 * files.UpdateFile call through [DllImport("kernel32")]. Built by Listazo.csproj as libkernel32.so
 * next to Listazo.exe, where Mono finds it. Strings arrive as UTF-8 (Mono's ANSI marshalling).
 *
 * Behaviour kept from the profile API: a missing file, section or key and an empty value give the
 * default; sections and keys match without regard to case (first match wins); surrounding quotes
 * of a value are stripped on read; the value is cut to the buffer size; "key=value" is written
 * without spaces, a new key goes to the end of its section and a new section to the end of the
 * file; a missing file is created (not its folder); a null value deletes the key, a null key
 * deletes the section. Paths may use backslashes and another case than the file system has.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <dirent.h>
#include <sys/stat.h>

/* Backslashes become slashes; each missing part of the path is looked up without regard to case. */
static void map_path(const char *in, char *out, size_t n)
{
    size_t i, len;
    char *p;
    struct stat st;

    snprintf(out, n, "%s", in);
    for (p = out; *p; p++)
        if (*p == '\\')
            *p = '/';
    if (stat(out, &st) == 0)
        return;
    len = strlen(out);
    for (i = 1; i <= len; i++) {
        if (out[i] != '/' && out[i] != '\0')
            continue;
        char save = out[i];
        out[i] = '\0';
        if (stat(out, &st) != 0) {
            /* out[0..i) is missing: search its folder for the same name in another case */
            char *slash = strrchr(out, '/');
            const char *dirname = slash == out ? "/" : (slash ? out : ".");
            const char *name = slash ? slash + 1 : out;
            char dirbuf[4096];
            DIR *d;
            struct dirent *e;
            if (slash && slash != out) {
                *slash = '\0';
                snprintf(dirbuf, sizeof dirbuf, "%s", out);
                *slash = '/';
                dirname = dirbuf;
            }
            d = opendir(dirname);
            if (d) {
                while ((e = readdir(d)) != NULL) {
                    if (strcasecmp(e->d_name, name) == 0 && strlen(e->d_name) == strlen(name)) {
                        memcpy((char *)name, e->d_name, strlen(name));
                        break;
                    }
                }
                closedir(d);
            }
        }
        out[i] = save;
    }
}

static char *read_file(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *size = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*size + 1);
    if (fread(buf, 1, *size, f) != (size_t)*size) {
        fclose(f);
        free(buf);
        return NULL;
    }
    buf[*size] = '\0';
    fclose(f);
    return buf;
}

/* Trims blanks (and a CR) from both ends of s[0..len) in place; returns the new start. */
static char *trim(char *s, size_t *len)
{
    while (*len && isspace((unsigned char)*s)) {
        s++;
        (*len)--;
    }
    while (*len && isspace((unsigned char)s[*len - 1]))
        (*len)--;
    return s;
}

/* Line kinds: 1 = [section] (name in *a), 2 = key=value (key in *a, value in *b), 0 = other. */
static int parse_line(char *line, size_t len, char **a, size_t *alen, char **b, size_t *blen)
{
    char *s = trim(line, &len);
    char *eq;
    if (len >= 2 && s[0] == '[') {
        char *end = memchr(s, ']', len);
        if (!end)
            return 0;
        *alen = end - s - 1;
        *a = trim(s + 1, alen);
        return 1;
    }
    if (len == 0 || s[0] == ';')
        return 0;
    eq = memchr(s, '=', len);
    if (!eq)
        return 0;
    *alen = eq - s;
    *a = trim(s, alen);
    *blen = len - (eq - s) - 1;
    *b = trim(eq + 1, blen);
    return 2;
}

static int same(const char *a, size_t alen, const char *b)
{
    return alen == strlen(b) && strncasecmp(a, b, alen) == 0;
}

static int copy_out(const char *s, size_t len, char *ret, int size)
{
    if (size <= 0)
        return 0;
    if (len > (size_t)size - 1) {
        len = size - 1;
        /* do not leave half of a UTF-8 character */
        while (len && ((unsigned char)s[len] & 0xC0) == 0x80)
            len--;
    }
    memcpy(ret, s, len);
    ret[len] = '\0';
    return (int)len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char path[4096];
    long fsize = 0;
    char *buf, *line, *a, *b;
    size_t alen, blen;
    int insec = 0;
    const char *d = def ? def : "";

    map_path(file ? file : "", path, sizeof path);
    buf = read_file(path, &fsize);
    if (buf && section && key) {
        for (line = buf; line < buf + fsize;) {
            char *nl = memchr(line, '\n', buf + fsize - line);
            size_t len = nl ? (size_t)(nl - line) : (size_t)(buf + fsize - line);
            int kind = parse_line(line, len, &a, &alen, &b, &blen);
            if (kind == 1)
                insec = same(a, alen, section);
            else if (kind == 2 && insec && same(a, alen, key)) {
                if (blen >= 2 && (b[0] == '"' || b[0] == '\'') && b[blen - 1] == b[0]) {
                    b++;
                    blen -= 2;
                }
                if (blen > 0) {
                    int n = copy_out(b, blen, ret, size);
                    free(buf);
                    return n;
                }
                break;
            }
            line += len + 1;
        }
    }
    free(buf);
    return copy_out(d, strlen(d), ret, size);
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *def,
                             char *ret, int size, const char *file)
{
    return GetPrivateProfileString(section, key, def, ret, size, file);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *file)
{
    char path[4096];
    long fsize = 0;
    char *buf, *p, *a, *b, **lines;
    size_t alen, blen, n = 0, i, sec = (size_t)-1, last = 0, found = (size_t)-1;
    char added[8192];
    FILE *out;

    if (!section || !file)
        return 0;
    map_path(file, path, sizeof path);
    buf = read_file(path, &fsize);
    if (!buf) {
        buf = calloc(1, 1);
        fsize = 0;
    }
    /* the file as lines, without their line ends */
    lines = malloc(sizeof(char *) * (fsize + 2));
    for (p = buf; p < buf + fsize;) {
        char *nl = memchr(p, '\n', buf + fsize - p);
        if (nl)
            *nl = '\0';
        if (strlen(p) && p[strlen(p) - 1] == '\r')
            p[strlen(p) - 1] = '\0';
        lines[n++] = p;
        p = nl ? nl + 1 : buf + fsize;
    }
    /* the section's header, its last non-empty line and the key's line */
    for (i = 0; i < n; i++) {
        char tmp[8192];
        size_t len = strlen(lines[i]);
        int kind;
        snprintf(tmp, sizeof tmp, "%s", lines[i]);
        kind = parse_line(tmp, len < sizeof tmp ? len : sizeof tmp - 1, &a, &alen, &b, &blen);
        if (kind == 1) {
            if (sec != (size_t)-1)
                break;
            if (same(a, alen, section))
                sec = last = i;
        } else if (sec != (size_t)-1) {
            if (kind != 0 || len)
                last = i;
            if (kind == 2 && found == (size_t)-1 && key && same(a, alen, key))
                found = i;
        }
    }
    if (key && val)
        snprintf(added, sizeof added, "%s=%s", key, val);
    out = fopen(path, "wb");
    if (!out) {
        free(lines);
        free(buf);
        return 0;
    }
    for (i = 0; i < n; i++) {
        if (!key && sec != (size_t)-1 && i >= sec && i <= last)
            continue; /* the whole section goes */
        if (i == found) {
            if (val)
                fprintf(out, "%s\r\n", added);
            continue;
        }
        fprintf(out, "%s\r\n", lines[i]);
        if (key && val && found == (size_t)-1 && sec != (size_t)-1 && i == last)
            fprintf(out, "%s\r\n", added);
    }
    if (key && val && sec == (size_t)-1)
        fprintf(out, "[%s]\r\n%s\r\n", section, added);
    fclose(out);
    free(lines);
    free(buf);
    return 1;
}

long WritePrivateProfileStringA(const char *section, const char *key, const char *val,
                                const char *file)
{
    return WritePrivateProfileString(section, key, val, file);
}
