/*
 * Stand-in for the native compression libraries of the Bestandsmanager (part 005): DaComLDll.dll
 * (DaComL_Compression, the data centre's dictionary compression) and CCCompressDll.dll
 * (TorderelCC_Compression). Both entry points pack with one plain LZ77 scheme; the dictionary
 * compression primes its window with the bytes of the dictionary file it is given (cdict-01.bin to
 * pack, edict-01.bin to unpack, which hold the same bytes). Built by the build into
 * out/libtorderelcompression.so; the part's Torderel.Irw.BusinessComponents.Common.Bestandsmanager.dll.config
 * maps both DLL names to it for Mono.
 *
 * Packed form: a control byte c < 0x80 is followed by c + 1 literal bytes; c >= 0x80 copies
 * (c & 0x7F) + 3 bytes (at most 30, so no input grows more than tenfold, the room the callers give) from the distance given by the next two bytes (little endian, 1..65535)
 * back in the window (dictionary, then the unpacked data).
 * Return codes as the callers map them: 0 done, 10 dictionary not readable, 11 output does not fit,
 * 12 invalid arguments.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MIN_MATCH 3
#define MAX_MATCH 30
#define MAX_DIST 65535
#define MAX_LITERALS 128
#define HASH_SIZE 65536

static unsigned hash3(const unsigned char *p)
{
    return ((p[0] << 8) ^ (p[1] << 4) ^ p[2]) & (HASH_SIZE - 1);
}

/* win holds dictLen dictionary bytes followed by the input (len bytes). */
static int pack(const unsigned char *win, int dictLen, int len, unsigned char *out, int *outLen)
{
    int cap = *outLen, o = 0, litStart = dictLen, i;
    int end = dictLen + len;
    int *head = (int *)malloc(HASH_SIZE * sizeof(int));
    if (head == NULL)
        return 11;
    for (i = 0; i < HASH_SIZE; i++)
        head[i] = -1;
    for (i = 0; i + MIN_MATCH <= dictLen; i++)
        head[hash3(win + i)] = i;
    i = dictLen;
    while (i < end)
    {
        int best = 0, dist = 0;
        if (i + MIN_MATCH <= end)
        {
            unsigned h = hash3(win + i);
            int cand = head[h];
            head[h] = i;
            if (cand >= 0 && i - cand <= MAX_DIST)
            {
                while (best < MAX_MATCH && i + best < end && win[cand + best] == win[i + best])
                    best++;
                dist = i - cand;
            }
        }
        if (best >= MIN_MATCH)
        {
            while (litStart < i)
            {
                int n = i - litStart > MAX_LITERALS ? MAX_LITERALS : i - litStart;
                if (o + 1 + n > cap) { free(head); return 11; }
                out[o++] = (unsigned char)(n - 1);
                memcpy(out + o, win + litStart, n);
                o += n;
                litStart += n;
            }
            if (o + 3 > cap) { free(head); return 11; }
            out[o++] = (unsigned char)(0x80 | (best - MIN_MATCH));
            out[o++] = (unsigned char)(dist & 0xFF);
            out[o++] = (unsigned char)(dist >> 8);
            i += best;
            litStart = i;
        }
        else
            i++;
    }
    while (litStart < end)
    {
        int n = end - litStart > MAX_LITERALS ? MAX_LITERALS : end - litStart;
        if (o + 1 + n > cap) { free(head); return 11; }
        out[o++] = (unsigned char)(n - 1);
        memcpy(out + o, win + litStart, n);
        o += n;
        litStart += n;
    }
    free(head);
    *outLen = o;
    return 0;
}

/* win holds dictLen dictionary bytes and room for the unpacked data behind them. */
static int unpack(const unsigned char *in, int len, unsigned char *win, int dictLen, int cap, int *outLen)
{
    int i = 0, o = dictLen, end = dictLen + cap;
    while (i < len)
    {
        int c = in[i++];
        if (c < 0x80)
        {
            int n = c + 1;
            if (i + n > len) return 12;
            if (o + n > end) return 11;
            memcpy(win + o, in + i, n);
            i += n;
            o += n;
        }
        else
        {
            int n = (c & 0x7F) + MIN_MATCH, dist, k;
            if (i + 2 > len) return 12;
            dist = in[i] | (in[i + 1] << 8);
            i += 2;
            if (dist == 0 || dist > o) return 12;
            if (o + n > end) return 11;
            for (k = 0; k < n; k++, o++)
                win[o] = win[o - dist];
        }
    }
    *outLen = o - dictLen;
    return 0;
}

static int run(int compress, int szInp, const unsigned char *inp, int *szOut, unsigned char *out,
               const unsigned char *dict, int dictLen)
{
    unsigned char *win;
    int rc, n = 0;
    if (szInp < 0 || (szInp > 0 && inp == NULL) || szOut == NULL || *szOut < 0 || out == NULL)
        return 12;
    win = (unsigned char *)malloc((size_t)dictLen + (compress ? szInp : *szOut) + 1);
    if (win == NULL)
        return 11;
    if (dictLen > 0)
        memcpy(win, dict, dictLen);
    if (compress)
    {
        memcpy(win + dictLen, inp, szInp);
        n = *szOut;
        rc = pack(win, dictLen, szInp, out, &n);
    }
    else
    {
        rc = unpack(inp, szInp, win, dictLen, *szOut, &n);
        if (rc == 0)
            memcpy(out, win + dictLen, n);
    }
    free(win);
    if (rc == 0)
        *szOut = n;
    return rc;
}

int DaComL_Compression(unsigned char bCompress, int szInpData, const unsigned char *inpData,
                       int *szOutData, unsigned char *outData, const char *dictFile)
{
    FILE *f;
    long size;
    unsigned char *dict;
    int rc;
    if (dictFile == NULL || (f = fopen(dictFile, "rb")) == NULL)
        return 10;
    if (fseek(f, 0, SEEK_END) != 0 || (size = ftell(f)) < 0 || size > MAX_DIST || fseek(f, 0, SEEK_SET) != 0)
    {
        fclose(f);
        return 10;
    }
    dict = (unsigned char *)malloc((size_t)size + 1);
    if (dict == NULL || fread(dict, 1, (size_t)size, f) != (size_t)size)
    {
        free(dict);
        fclose(f);
        return 10;
    }
    fclose(f);
    rc = run(bCompress != 0, szInpData, inpData, szOutData, outData, dict, (int)size);
    free(dict);
    return rc;
}

int TorderelCC_Compression(unsigned char bCompress, int szInpData, const unsigned char *inpData,
                           int *szOutData, unsigned char *outData)
{
    return run(bCompress != 0, szInpData, inpData, szOutData, outData, NULL, 0);
}
