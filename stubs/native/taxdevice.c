/*
 * Stand-in for the Windows tax-device libraries (TaxDisk.dll, TaxUKey.dll, spw.dll,
 * BW8StarterDll.dll, ReadAreaCode.dll and the few user32.dll calls the program makes).
 * It is NOT the real thing: there is no device here. Every answer comes from one
 * virtual-device file named by the environment variable TAX_DEVICE_FILE (UTF-8 text,
 * "key=value" lines, lines starting with '#' are comments), re-read on every call.
 * Without the variable or the file, nothing is plugged in. Mono maps the Windows
 * library names onto this libtaxdevice.so with <dllmap> entries (see README).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SKP_PNP "NISEC TCG-01 USB Device"
#define UKEY_PNP "Tax UKey USB Device"
#define OUT_MAX 4096          /* replies are capped to this many bytes (with the NUL) */
#define DEFAULT_TRIES 5       /* tries left when the file has no *.tries line */

/* ---------- the virtual-device file ---------- */

typedef struct { char *text; size_t size; } device_t;   /* "key\0value\0" pairs */

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t' || *s == '\r' || *s == '\n') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = 0;
    return s;
}

/* Reads the file; 0 when there is none. Each "key=value" line becomes "key\0value\0". */
static int device_load(device_t *d)
{
    const char *name = getenv("TAX_DEVICE_FILE");
    FILE *f;
    long n;
    char *raw, *p, *out;
    d->text = NULL;
    d->size = 0;
    if (name == NULL || *name == 0 || (f = fopen(name, "rb")) == NULL) return 0;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    if (n < 0) n = 0;
    raw = malloc(n + 2);
    d->text = malloc(n + 2);
    n = (long)fread(raw, 1, n, f);
    fclose(f);
    raw[n] = 0;
    p = raw;
    if ((unsigned char)p[0] == 0xEF && (unsigned char)p[1] == 0xBB && (unsigned char)p[2] == 0xBF) p += 3;
    out = d->text;
    while (*p) {
        char *line = p, *eq, *key, *val;
        size_t kl, vl;
        p += strcspn(p, "\n");
        if (*p) *p++ = 0;
        line = trim(line);
        if (*line == '#' || (eq = strchr(line, '=')) == NULL) continue;
        *eq = 0;
        key = trim(line);
        val = trim(eq + 1);
        kl = strlen(key);
        vl = strlen(val);
        memcpy(out, key, kl + 1);
        memcpy(out + kl + 1, val, vl + 1);
        out += kl + vl + 2;
    }
    d->size = out - d->text;
    free(raw);
    return 1;
}

/* Value of the last line with this key, or NULL. */
static const char *device_get(const device_t *d, const char *key)
{
    const char *p = d->text, *found = NULL;
    while (p && p < d->text + d->size) {
        const char *val = p + strlen(p) + 1;
        if (strcmp(p, key) == 0) found = val;
        p = val + strlen(val) + 1;
    }
    return found;
}

/* 1 when some line "key=value" has exactly this value. */
static int device_has(const device_t *d, const char *key, const char *value)
{
    const char *p = d->text;
    while (p && p < d->text + d->size) {
        const char *val = p + strlen(p) + 1;
        if (strcmp(p, key) == 0 && strcmp(val, value) == 0) return 1;
        p = val + strlen(val) + 1;
    }
    return 0;
}

/* 1 when a "window=" line lists this name (names separated by commas or blanks). */
static int device_window(const char *name)
{
    device_t d;
    const char *p;
    int open = 0;
    size_t n = strlen(name);
    if (!device_load(&d)) return 0;
    for (p = d.text; p < d.text + d.size && !open; ) {
        const char *val = p + strlen(p) + 1;
        if (strcmp(p, "window") == 0) {
            const char *w = val;
            while (*w && !open) {
                size_t len;
                w += strspn(w, ", \t");
                len = strcspn(w, ", \t");
                if (len == n && strncmp(w, name, n) == 0) open = 1;
                w += len;
            }
        }
        p = val + strlen(val) + 1;
    }
    free(d.text);
    return open;
}

static void device_log(const char *line)
{
    const char *log = getenv("TAX_DEVICE_LOG");
    const char *file = getenv("TAX_DEVICE_FILE");
    char name[4096];
    FILE *f;
    if (log != NULL && *log) snprintf(name, sizeof name, "%s", log);
    else if (file != NULL && *file) snprintf(name, sizeof name, "%s.log", file);
    else return;
    if ((f = fopen(name, "a")) == NULL) return;
    fprintf(f, "%s\n", line);
    fclose(f);
}

/* ---------- small output helpers ---------- */

typedef struct { char *buf; size_t len; } out_t;

static void put(out_t *o, const char *s)
{
    size_t n = strlen(s);
    if (o->len + n >= OUT_MAX) n = OUT_MAX - 1 - o->len;
    memcpy(o->buf + o->len, s, n);
    o->len += n;
    o->buf[o->len] = 0;
}

/* Writes text with &, < and > escaped. */
static void put_text(out_t *o, const char *s)
{
    char c[2] = { 0, 0 };
    for (; s && *s; s++) {
        if (*s == '&') put(o, "&amp;");
        else if (*s == '<') put(o, "&lt;");
        else if (*s == '>') put(o, "&gt;");
        else { c[0] = *s; put(o, c); }
    }
}

/* <tag>value</tag>, or <tag /> when value is NULL. */
static void put_elem(out_t *o, const char *tag, const char *value)
{
    put(o, "<"); put(o, tag);
    if (value == NULL) { put(o, " />"); return; }
    put(o, ">"); put_text(o, value); put(o, "</"); put(o, tag); put(o, ">");
}

/* Copies the text of <tag>...</tag> (or attribute tag="...") from xml into dst. */
static void xml_get(const char *xml, const char *tag, int attribute, char *dst, size_t size)
{
    char open[64];
    const char *s, *e;
    dst[0] = 0;
    snprintf(open, sizeof open, attribute ? " %s=\"" : "<%s>", tag);
    if (xml == NULL || (s = strstr(xml, open)) == NULL) return;
    s += strlen(open);
    e = attribute ? strchr(s, '"') : strchr(s, '<');
    if (e == NULL) return;
    if ((size_t)(e - s) >= size) e = s + size - 1;
    memcpy(dst, s, e - s);
    dst[e - s] = 0;
}

static int tries_of(const device_t *d, const char *key)
{
    const char *v = device_get(d, key);
    return v ? atoi(v) : DEFAULT_TRIES;
}

/* ---------- TaxDisk.dll (税控盘) ---------- */

static int skp_wrong_keypwd;   /* wrong certificate passwords in this process */

int OperateDisk(const char *input, char *output)
{
    device_t d;
    out_t o = { output, 0 };
    char id[64], comment[256], skpkl[128], keypwd[128], fplxdm[16], key[64], msg[256];
    const char *code = "00000000", *text = "成功";
    const char *fp = NULL;
    int plugged;

    if (output == NULL) return -1;
    output[0] = 0;
    xml_get(input, "id", 1, id, sizeof id);
    xml_get(input, "comment", 1, comment, sizeof comment);
    xml_get(input, "skpkl", 0, skpkl, sizeof skpkl);
    xml_get(input, "keypwd", 0, keypwd, sizeof keypwd);
    xml_get(input, "fplxdm", 0, fplxdm, sizeof fplxdm);
    plugged = device_load(&d) && device_has(&d, "pnp", SKP_PNP);

    if (!plugged) {
        code = "00000016"; text = "未检测到税控盘设备，请插入税控盘";
    } else if (strcmp(id, "SKPXXCX") == 0) {
        const char *right = device_get(&d, "skp.skpkl");
        if (right == NULL || strcmp(right, skpkl) != 0) { code = "00000009"; text = "税控盘口令错误"; }
    } else if (strcmp(id, "GPXXCX") == 0 || strcmp(id, "JKSJCX") == 0) {
        const char *right = device_get(&d, "skp.keypwd");
        int left = tries_of(&d, "skp.keytries") - skp_wrong_keypwd;
        snprintf(key, sizeof key, "skp.fp.%s", fplxdm);
        if (left <= 0) {
            code = "0000000A"; text = "证书口令已锁定，请到主管税务机关解锁";
        } else if (right == NULL || strcmp(right, keypwd) != 0) {
            skp_wrong_keypwd++;
            left--;
            code = "0000000A";
            if (left > 0) snprintf(msg, sizeof msg, "证书口令错误，还有%d次重试机会", left);
            else snprintf(msg, sizeof msg, "证书口令错误，证书口令已锁定，请到主管税务机关解锁");
            text = msg;
        } else {
            skp_wrong_keypwd = 0;
            if (fplxdm[0] == 0 || (fp = device_get(&d, key)) == NULL) {
                code = "00000002"; text = "税控盘中没有该发票类型";
            }
        }
    } else {
        code = "00000001"; text = "不支持的业务";
    }

    put(&o, "<?xml version=\"1.0\" encoding=\"gbk\"?><business comment=\"");
    put(&o, comment);
    put(&o, "\" id=\"");
    put(&o, id);
    put(&o, "\"><body yylxdm=\"1\"><output>");
    put_elem(&o, "returncode", code);
    put_elem(&o, "returnmsg", text);
    if (strcmp(code, "00000000") == 0) {
        if (strcmp(id, "SKPXXCX") == 0) {
            put_elem(&o, "nsrsbh", device_get(&d, "skp.nsrsbh"));
            put_elem(&o, "nsrmc", device_get(&d, "skp.nsrmc"));
            put_elem(&o, "skpbh", device_get(&d, "skp.skpbh"));
            put_elem(&o, "swjgmc", device_get(&d, "skp.swjgmc"));
        } else {
            /* skp.fp.<type>=<zsyfs>,<kpjzsj> */
            char value[128], *comma;
            snprintf(value, sizeof value, "%s", fp);
            comma = strchr(value, ',');
            if (comma) *comma++ = 0;
            put_elem(&o, "fplxdm", fplxdm);
            if (strcmp(id, "GPXXCX") == 0) put_elem(&o, "zsyfs", trim(value));
            else put_elem(&o, "kpjzsj", comma ? trim(comma) : "");
        }
    }
    put(&o, "</output></body></business>");
    free(d.text);
    return strcmp(code, "00000000") == 0 ? 0 : 1;
}

/* ---------- TaxUKey.dll (税务UKey) ---------- */

static int ukey_wrong_kl;   /* wrong UKey passwords in this process */

int GetUkeyInfo(const char *kl, char *output)
{
    device_t d;
    out_t o = { output, 0 };
    const char *code = "0", *text = "成功";
    char codebuf[32], msg[256];
    int plugged;

    if (output == NULL) return -1;
    output[0] = 0;
    plugged = device_load(&d) && device_has(&d, "pnp", UKEY_PNP);
    if (!plugged) {
        code = "00090001"; text = "未检测到税务UKey设备，请插入税务UKey";
    } else {
        const char *right = device_get(&d, "ukey.kl");
        int left = tries_of(&d, "ukey.tries") - ukey_wrong_kl;
        if (left <= 0) {
            code = "00090002"; text = "设备口令已锁死，请携带相关资料到所属税务机关解锁";
        } else if (right == NULL || kl == NULL || strcmp(right, kl) != 0) {
            ukey_wrong_kl++;
            left--;
            if (left > 0) {
                snprintf(codebuf, sizeof codebuf, "0009D1C%d", left);
                snprintf(msg, sizeof msg, "设备口令错误，还有%d次重试机会", left);
                code = codebuf; text = msg;
            } else {
                code = "00090002"; text = "设备口令错误，设备已锁死，请携带相关资料到所属税务机关解锁";
            }
        } else {
            ukey_wrong_kl = 0;
        }
    }

    put(&o, "<?xml version=\"1.0\" encoding=\"gbk\"?><business><body><tyxx>");
    put_elem(&o, "returncode", code);
    put_elem(&o, "returnmsg", text);
    put(&o, "</tyxx><ywxx>");
    if (strcmp(code, "0") == 0) {
        put_elem(&o, "nsrmc", device_get(&d, "ukey.nsrmc"));
        put_elem(&o, "nsrsbh", device_get(&d, "ukey.nsrsbh"));
        put_elem(&o, "sksbbh", device_get(&d, "ukey.sksbbh"));
        put_elem(&o, "swjgmc", device_get(&d, "ukey.swjgmc"));
    }
    put(&o, "</ywxx></body></business>");
    free(d.text);
    return strcmp(code, "0") == 0 ? 0 : 1;
}

/* ---------- spw.dll (password hints drawn on the tax software's windows) ---------- */

static int show_pw(const char *function, const char *text)
{
    char line[2048];
    snprintf(line, sizeof line, "%s %s", function, text ? text : "");
    device_log(line);
    return 1;
}

int ShowSkpPw(int cs, const char *pwText, const char *pwFont, int pwSize, int x, int y)
{
    return show_pw("ShowSkpPw", pwText);
}

int ShowZsPw(int cs, const char *pwText, const char *pwFont, int pwSize, int x, int y)
{
    return show_pw("ShowZsPw", pwText);
}

int ShowWscbPw(int cs, const char *pwText, const char *pwFont, int pwSize, int x, int y)
{
    return show_pw("ShowWscbPw", pwText);
}

int SkpWindow(int cs) { return device_window("skp"); }
int ZsWindow(int cs) { return device_window("zs"); }
int WscbWindow(int cs) { return device_window("wscb"); }

/* ---------- BW8StarterDll.dll ---------- */

int StartBW8Client(void)
{
    device_log("StartBW8Client");
    return 1;
}

/* ---------- ReadAreaCode.dll (金税盘) ---------- */

/* Copies the value into the caller's zero-filled buffer, without a NUL, capped to size. */
static int jsp_read(const char *key, unsigned char *dst, size_t size)
{
    device_t d = { NULL, 0 };
    const char *v;
    size_t n;
    int ok = 0;
    if (dst != NULL && device_load(&d) && (v = device_get(&d, key)) != NULL && *v) {
        n = strlen(v);
        memcpy(dst, v, n < size ? n : size);
        ok = 1;
    }
    free(d.text);
    return ok;
}

int GetRealTaxCode(unsigned char *taxcode, unsigned char *path) { return jsp_read("jsp.taxcode", taxcode, 25); }
int GetKpNo(unsigned char *machineno, unsigned char *path) { return jsp_read("jsp.machineno", machineno, 5); }
int GetAreaCode(unsigned char *areacode, unsigned char *path) { return jsp_read("jsp.areacode", areacode, 25); }

/* ---------- user32.dll: there are no Windows windows here ---------- */

void *FindWindow(const char *lpClassName, const char *lpWindowName) { return NULL; }

void *FindWindowEx(void *hwndParent, void *hwndChildAfter, const char *lpszClass, const char *lpszWindow)
{
    return NULL;
}

int SetForegroundWindow(void *hWnd) { return 1; }
