/* Stand-in for the Windows loader calls of kernel32 (LoadLibrary, GetProcAddress, FreeLibrary),
   which do not exist here: they hand on to the system's dynamic loader (dlopen, dlsym, dlclose).
   A Windows path's backslashes are read as folder separators, as Windows' loader reads them.
   Also the profile (.ini) calls GetPrivateProfileString and WritePrivateProfileString, on the
   file itself, and GetLastError/FormatMessage as far as they report those calls' errors. */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <strings.h>
#include <ctype.h>
#include <errno.h>

void *LoadLibrary(const char *fileName)
{
    char *path;
    void *handle;
    size_t i;
    if (fileName == NULL)
        return NULL;
    path = strdup(fileName);
    for (i = 0; path[i] != '\0'; i++)
        if (path[i] == '\\')
            path[i] = '/';
    handle = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    free(path);
    return handle;
}

void *GetProcAddress(void *module, const char *procName)
{
    return module == NULL ? NULL : dlsym(module, procName);
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}

static unsigned lastError;

static char *unix_path(const char *fileName)
{
    char *path = strdup(fileName);
    size_t i;
    for (i = 0; path[i] != '\0'; i++)
        if (path[i] == '\\')
            path[i] = '/';
    return path;
}

/* The file's lines (without line ends); NULL with *count 0 when it cannot be read. */
static char **read_lines(const char *path, int *count)
{
    FILE *f = fopen(path, "rb");
    char **lines = NULL;
    char *line = NULL;
    size_t size = 0;
    ssize_t n;
    *count = 0;
    if (f == NULL)
        return NULL;
    while ((n = getline(&line, &size, f)) >= 0)
    {
        while (n > 0 && (line[n - 1] == '\n' || line[n - 1] == '\r'))
            line[--n] = '\0';
        lines = realloc(lines, sizeof(char *) * (*count + 1));
        lines[(*count)++] = strdup(line);
    }
    free(line);
    fclose(f);
    return lines;
}

static void free_lines(char **lines, int count)
{
    int i;
    for (i = 0; i < count; i++)
        free(lines[i]);
    free(lines);
}

static const char *trim_start(const char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    return s;
}

/* Whether the line is "[section]" (names compare without case, as Windows compares them). */
static int is_section(const char *line, const char *section)
{
    const char *s = trim_start(line);
    size_t len;
    if (*s != '[')
        return 0;
    s++;
    len = strlen(section);
    return strncasecmp(s, section, len) == 0 && s[len] == ']';
}

/* The value of "key=value" when the line holds the key, else NULL. */
static const char *key_value(const char *line, const char *key)
{
    const char *s = trim_start(line);
    size_t len = strlen(key);
    if (*s == '[' || strncasecmp(s, key, len) != 0)
        return NULL;
    s = trim_start(s + len);
    return *s == '=' ? s + 1 : NULL;
}

unsigned GetPrivateProfileString(const char *section, const char *keyName, const char *defaultString,
                                 char *returned, unsigned size, const char *fileName)
{
    char *path = unix_path(fileName);
    int count, i, in = 0;
    char **lines = read_lines(path, &count);
    const char *value = NULL;
    size_t len;
    free(path);
    lastError = 0;
    for (i = 0; i < count && value == NULL; i++)
    {
        if (trim_start(lines[i])[0] == '[')
            in = is_section(lines[i], section);
        else if (in && keyName != NULL)
            value = key_value(lines[i], keyName);
    }
    if (value == NULL)
        value = defaultString != NULL ? defaultString : "";
    value = trim_start(value);
    len = strlen(value);
    while (len > 0 && (value[len - 1] == ' ' || value[len - 1] == '\t'))
        len--;
    if (size == 0)
    {
        free_lines(lines, count);
        return 0;
    }
    if (len > size - 1)
        len = size - 1;
    memcpy(returned, value, len);
    returned[len] = '\0';
    free_lines(lines, count);
    return (unsigned)len;
}

/* Sets, adds or (value NULL) removes a key; keyName NULL removes the whole section. */
int WritePrivateProfileString(const char *section, const char *keyName, const char *value, const char *fileName)
{
    char *path = unix_path(fileName);
    int count, i, in = 0, found = 0, sectionFound = 0, end = -1;
    char **lines = read_lines(path, &count);
    FILE *f;
    if (section == NULL)
    {
        free(path);
        free_lines(lines, count);
        lastError = 87;
        return 0;
    }
    f = fopen(path, "wb");
    free(path);
    if (f == NULL)
    {
        lastError = errno == EACCES ? 5 : 3;
        free_lines(lines, count);
        return 0;
    }
    for (i = 0; i < count; i++)
    {
        if (trim_start(lines[i])[0] == '[')
        {
            if (in && !found && keyName != NULL && value != NULL)
            {
                fprintf(f, "%s=%s\r\n", keyName, value);
                found = 1;
            }
            in = is_section(lines[i], section);
            if (in)
                sectionFound = 1;
            if (in && keyName == NULL)
                continue;
        }
        else if (in && keyName == NULL)
            continue;
        else if (in && key_value(lines[i], keyName) != NULL)
        {
            if (value != NULL && !found)
                fprintf(f, "%s=%s\r\n", keyName, value);
            found = 1;
            continue;
        }
        fprintf(f, "%s\r\n", lines[i]);
    }
    (void)end;
    if (keyName != NULL && value != NULL && !found)
    {
        if (!sectionFound)
            fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", keyName, value);
    }
    fclose(f);
    free_lines(lines, count);
    lastError = 0;
    return 1;
}

unsigned GetLastError(void)
{
    return lastError;
}

unsigned FormatMessage(unsigned flags, void *source, unsigned messageId, unsigned languageId,
                       char *buffer, unsigned size, void *arguments)
{
    const char *text = messageId == 0 ? "" : messageId == 5 ? "Access denied." : messageId == 3 ? "The path was not found." : "The parameter is incorrect.";
    size_t len = strlen(text);
    if (buffer == NULL || size == 0)
        return 0;
    if (len > size - 1)
        len = size - 1;
    memcpy(buffer, text, len);
    buffer[len] = '\0';
    return (unsigned)len;
}
