/*
 * Stand-in for BPS.dll, the bank's native "short" encryption library that
 * FileDataPasswordBarHelper calls (EncryptKey_ByFile / DecryptKey_ByFile).
 * It is not the bank's algorithm: files it writes are only readable by itself.
 *
 * Both calls: (in file, out file, offset, password) -> 0 on success.
 * The first `offset` bytes are copied unchanged; the rest is written as
 *   nonce(8) | check(4) | data XOR keystream
 * where keystream block i = SHA-256(nonce | password | i, little-endian, i >= 1)
 * and check = the first 4 bytes of the same hash for i = 0. Decrypting with
 * another password fails the check and returns 2. The whole input is read
 * before the output is opened, so in and out may be the same file.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

static const uint32_t K[64] = {
    0x428a2f98,0x71374491,0xb5c0fbcf,0xe9b5dba5,0x3956c25b,0x59f111f1,0x923f82a4,0xab1c5ed5,
    0xd807aa98,0x12835b01,0x243185be,0x550c7dc3,0x72be5d74,0x80deb1fe,0x9bdc06a7,0xc19bf174,
    0xe49b69c1,0xefbe4786,0x0fc19dc6,0x240ca1cc,0x2de92c6f,0x4a7484aa,0x5cb0a9dc,0x76f988da,
    0x983e5152,0xa831c66d,0xb00327c8,0xbf597fc7,0xc6e00bf3,0xd5a79147,0x06ca6351,0x14292967,
    0x27b70a85,0x2e1b2138,0x4d2c6dfc,0x53380d13,0x650a7354,0x766a0abb,0x81c2c92e,0x92722c85,
    0xa2bfe8a1,0xa81a664b,0xc24b8b70,0xc76c51a3,0xd192e819,0xd6990624,0xf40e3585,0x106aa070,
    0x19a4c116,0x1e376c08,0x2748774c,0x34b0bcb5,0x391c0cb3,0x4ed8aa4a,0x5b9cca4f,0x682e6ff3,
    0x748f82ee,0x78a5636f,0x84c87814,0x8cc70208,0x90befffa,0xa4506ceb,0xbef9a3f7,0xc67178f2};

#define ROR(x, n) (((x) >> (n)) | ((x) << (32 - (n))))

static void block(uint32_t h[8], const unsigned char *p)
{
    uint32_t w[64], v[8], t1, t2;
    int i;
    for (i = 0; i < 16; i++)
        w[i] = (uint32_t)p[4 * i] << 24 | (uint32_t)p[4 * i + 1] << 16 | (uint32_t)p[4 * i + 2] << 8 | p[4 * i + 3];
    for (; i < 64; i++)
        w[i] = w[i - 16] + (ROR(w[i - 15], 7) ^ ROR(w[i - 15], 18) ^ (w[i - 15] >> 3))
             + w[i - 7] + (ROR(w[i - 2], 17) ^ ROR(w[i - 2], 19) ^ (w[i - 2] >> 10));
    memcpy(v, h, sizeof v);
    for (i = 0; i < 64; i++) {
        t1 = v[7] + (ROR(v[4], 6) ^ ROR(v[4], 11) ^ ROR(v[4], 25)) + ((v[4] & v[5]) ^ (~v[4] & v[6])) + K[i] + w[i];
        t2 = (ROR(v[0], 2) ^ ROR(v[0], 13) ^ ROR(v[0], 22)) + ((v[0] & v[1]) ^ (v[0] & v[2]) ^ (v[1] & v[2]));
        memmove(v + 1, v, 7 * sizeof(uint32_t));
        v[4] += t1;
        v[0] = t1 + t2;
    }
    for (i = 0; i < 8; i++)
        h[i] += v[i];
}

/* SHA-256 of nonce(8) | password | le32(counter) */
static void prf(const unsigned char *nonce, const char *pwd, uint32_t counter, unsigned char out[32])
{
    uint32_t h[8] = {0x6a09e667,0xbb67ae85,0x3c6ef372,0xa54ff53a,0x510e527f,0x9b05688c,0x1f83d9ab,0x5be0cd19};
    size_t plen = strlen(pwd), len = 8 + plen + 4, total = (len + 9 + 63) / 64 * 64, i;
    unsigned char *m = calloc(total, 1);
    memcpy(m, nonce, 8);
    memcpy(m + 8, pwd, plen);
    for (i = 0; i < 4; i++)
        m[8 + plen + i] = (unsigned char)(counter >> (8 * i));
    m[len] = 0x80;
    for (i = 0; i < 8; i++)
        m[total - 1 - i] = (unsigned char)((uint64_t)len * 8 >> (8 * i));
    for (i = 0; i < total; i += 64)
        block(h, m + i);
    free(m);
    for (i = 0; i < 32; i++)
        out[i] = (unsigned char)(h[i / 4] >> (24 - 8 * (i % 4)));
}

static void xor_stream(unsigned char *p, long n, const unsigned char *nonce, const char *pwd)
{
    unsigned char ks[32];
    long i;
    for (i = 0; i < n; i++) {
        if (i % 32 == 0)
            prf(nonce, pwd, (uint32_t)(i / 32 + 1), ks);
        p[i] ^= ks[i % 32];
    }
}

static unsigned char *read_all(const char *path, long extra, long *len)
{
    FILE *f = fopen(path, "rb");
    unsigned char *buf;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + extra + 1);
    if (fread(buf, 1, *len, f) != (size_t)*len) {
        free(buf);
        buf = NULL;
    }
    fclose(f);
    return buf;
}

static int write_all(const char *path, const unsigned char *buf, long len)
{
    FILE *f = fopen(path, "wb");
    int ok;
    if (!f)
        return 1;
    ok = fwrite(buf, 1, len, f) == (size_t)len;
    return fclose(f) == 0 && ok ? 0 : 1;
}

int EncryptKey_ByFile(const char *infilename, const char *outfilename, int offset, const char *password)
{
    long len;
    unsigned char *buf = read_all(infilename, 12, &len), ks[32];
    FILE *r = fopen("/dev/urandom", "rb");
    int ret = 1;
    if (buf && r && offset >= 0 && offset <= len && fread(ks, 1, 8, r) == 8) {
        memmove(buf + offset + 12, buf + offset, len - offset);
        memcpy(buf + offset, ks, 8);    /* random nonce */
        prf(buf + offset, password, 0, ks);
        memcpy(buf + offset + 8, ks, 4);
        xor_stream(buf + offset + 12, len - offset, buf + offset, password);
        ret = write_all(outfilename, buf, len + 12);
    }
    if (r)
        fclose(r);
    free(buf);
    return ret;
}

int DecryptKey_ByFile(const char *infilename, const char *outfilename, int offset, const char *password)
{
    long len;
    unsigned char *buf = read_all(infilename, 0, &len), ks[32];
    int ret = 1;
    if (buf && offset >= 0 && len >= offset + 12L) {
        prf(buf + offset, password, 0, ks);
        ret = 2;
        if (memcmp(buf + offset + 8, ks, 4) == 0) {
            xor_stream(buf + offset + 12, len - offset - 12, buf + offset, password);
            memmove(buf + offset, buf + offset + 12, len - offset - 12);
            ret = write_all(outfilename, buf, len - 12);
        }
    }
    free(buf);
    return ret;
}
