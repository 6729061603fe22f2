/* Stand-in for Simple MAPI's MAPI32.DLL (no mail client on this machine): MAPISendMail prints
 * the message it was handed (flags, subject, body, recipients, attachments) to stdout, and also
 * appends it to the file named by MAPI_LOG when that is set. Attachment paths are Windows paths
 * (backslashes are read as slashes); a missing attachment gives MAPI_E_ATTACHMENT_NOT_FOUND like
 * the real call; otherwise SUCCESS_SUCCESS.
 * Build: gcc -shared -fPIC -o libmapi32.so stubs/mapi32.c */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef uint32_t ULONG;

typedef struct {
    ULONG ulReserved, ulRecipClass;
    char *lpszName, *lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct {
    ULONG ulReserved, flFlags, nPosition;
    char *lpszPathName, *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct {
    ULONG ulReserved;
    char *lpszSubject, *lpszNoteText, *lpszMessageType, *lpszDateReceived, *lpszConversationID;
    ULONG flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

#define S(x) ((x) ? (x) : "")

static ULONG print_message(FILE *out, MapiMessage *m, ULONG flags)
{
    ULONG result = 0, i;
    struct stat st;
    fprintf(out, "MAPISendMail%s\n", (flags & 0x8) ? " (dialog)" : "");
    fprintf(out, "  Subject: %s\n", S(m->lpszSubject));
    fprintf(out, "  Body: %s\n", S(m->lpszNoteText));
    for (i = 0; i < m->nRecipCount; i++)
        fprintf(out, "  %s: %s <%s>\n", m->lpRecips[i].ulRecipClass == 2 ? "Cc" : m->lpRecips[i].ulRecipClass == 3 ? "Bcc" : "To",
                S(m->lpRecips[i].lpszName), S(m->lpRecips[i].lpszAddress));
    for (i = 0; i < m->nFileCount; i++) {
        char path[4096], *p;
        snprintf(path, sizeof path, "%s", S(m->lpFiles[i].lpszPathName));
        for (p = path; (p = strchr(p, '\\')) != NULL; p++)
            *p = '/';
        if (stat(path, &st) != 0) {
            fprintf(out, "  Attachment: %s (%s) NOT FOUND\n", S(m->lpFiles[i].lpszPathName), S(m->lpFiles[i].lpszFileName));
            result = 11; /* MAPI_E_ATTACHMENT_NOT_FOUND */
        } else {
            fprintf(out, "  Attachment: %s (%s, %ld bytes)\n", S(m->lpFiles[i].lpszPathName), S(m->lpFiles[i].lpszFileName), (long)st.st_size);
        }
    }
    fflush(out);
    return result;
}

ULONG MAPISendMail(uintptr_t lhSession, uintptr_t ulUIParam, MapiMessage *lpMessage, ULONG flFlags, ULONG ulReserved)
{
    const char *log = getenv("MAPI_LOG");
    ULONG result = print_message(stdout, lpMessage, flFlags);
    if (log && *log) {
        FILE *f = fopen(log, "a");
        if (f) {
            print_message(f, lpMessage, flFlags);
            fclose(f);
        }
    }
    return result;
}
