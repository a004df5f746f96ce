/*
 * Stand-in for the native access administration DVREWEDZSZGV030A.dll of the legacy accounting programs, as the
 * Bestandsmanager (part 005) calls it to hold a client while it deletes the client's migrated data (BM16):
 * ZGV_IRW_Create_HZGV opens a handle on a data path, ZGV_IRW_Lock takes a lock on a key and client as a file
 * zgv-<key>-<bnr>-<mnr>-<wj>-<skr>-<nr>.lck in the data path (created exclusively: a lock someone holds already
 * gives no token, NULL), ZGV_IRW_UnLock gives it back (removes the file), ZGV_IRW_Release_HZGV closes the handle.
 * Built by the build into out/libtorderelzgv.so; the part's .dll.config maps the DLL name to it for Mono.
 */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

void *ZGV_IRW_Create_HZGV(const char *datenPfad)
{
    return datenPfad == NULL ? NULL : strdup(datenPfad);
}

void ZGV_IRW_Release_HZGV(void *hZgv)
{
    free(hZgv);
}

void *ZGV_IRW_Lock(void *hZgv, int key, int berNr, int mdtNr, int wjBeg, int skr, int lfdNr)
{
    char *file;
    int fd;
    if (hZgv == NULL)
        return NULL;
    file = malloc(strlen(hZgv) + 96);
    sprintf(file, "%s/zgv-%d-%d-%d-%d-%d-%d.lck", (const char *)hZgv, key, berNr, mdtNr, wjBeg, skr, lfdNr);
    fd = open(file, O_CREAT | O_EXCL | O_WRONLY, 0644);
    if (fd < 0)
    {
        free(file);
        return NULL;
    }
    close(fd);
    return file;
}

void ZGV_IRW_UnLock(void *hZgv, void *hZgvTok)
{
    (void)hZgv;
    if (hZgvTok != NULL)
    {
        unlink(hZgvTok);
        free(hZgvTok);
    }
}
