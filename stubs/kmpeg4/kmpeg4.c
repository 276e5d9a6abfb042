/* Stand-in for the native video library KMpeg4.dll (a renderer and device link), written from the
 * calls that this repository makes to it; it is not a rebuild of that library. Built as libKMpeg4.so
 * and copied to libKMPEG4.DLL.so, the name that five imports spell.
 *
 * Every call keeps what it is given on its handle; a NULL handle does nothing.
 * Playback (ContactType 7): PlayFileName is a B2 recording, a run of records made of a 12-byte
 * B2_HEADER_V2 ("00 00 01 B2", msg_type at +4, len at +8 = bytes after the header) and a 32-byte
 * MEDIA_DEVICE_STATUS (DateTime +12, TimeZone +16, tv_sec +28, tv_usec +32, FixTimeZone +42).
 * Records of msg_type 1, 4 (video) and 5 (audio) carry the times; they are read the way
 * Playback_VideoControl.GetTime reads them. Frames are plain grey; nothing is drawn or decoded.
 * Live (ContactType 5): connecting succeeds when something answers at UniCastIP:HTTPPort. */
#include <arpa/inet.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <math.h>
#include <netdb.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>

typedef void (*cb_up)(uint32_t);
typedef void (*cb_img)(uint32_t, void *, void *, void *, uint32_t, uint32_t, uint32_t);
typedef void (*cb_hdc)(uint32_t, void *);

enum { CB_IMG, CB_AFTER, CB_DI, CB_MOTION, CB_DONE, CB_N };

typedef struct { uint8_t b2[44]; double t; long long pos; } frame_t;

typedef struct {
    pthread_mutex_t mu;
    int refs, quit, worker, live, connected;
    uint8_t cfg[708], render[32], bmi[40];
    int render_on, stretch, subwin, ptz_on, ptz[4], vol[2], mute, rate, pause_after;
    void *fn[CB_N]; uint32_t up[CB_N];
    frame_t *fr; int nfr, next, done, playing; long long size;
    double cur0, wall0;
    uint32_t w, h; uint8_t *buf;
    void *g; unsigned long gwin;
} kh_t;

/* After-render gets a libgdiplus graphics on the render window (managed Graphics.FromHdc accepts it),
 * drawn from one X connection that stays open; without X or libgdiplus it is not fired. */
static pthread_mutex_t gmu = PTHREAD_MUTEX_INITIALIZER;
static void *dpy;
static int (*mkg)(unsigned long, void *, void **), (*clr)(void *, uint32_t), (*delg)(void *), (*xflush)(void *);

static void after_render(kh_t *h, unsigned long win, cb_hdc fn, uint32_t up)
{
    static int tried;
    pthread_mutex_lock(&gmu);
    if (!tried++) {
        void *x = dlopen("libX11.so.6", RTLD_NOW), *gp = dlopen("libgdiplus.so.0", RTLD_NOW);
        void *(*xopen)(const char *) = x ? dlsym(x, "XOpenDisplay") : NULL;
        xflush = x ? dlsym(x, "XFlush") : NULL;
        mkg = gp ? dlsym(gp, "GdipCreateFromXDrawable_linux") : NULL;
        clr = gp ? dlsym(gp, "GdipGraphicsClear") : NULL;
        delg = gp ? dlsym(gp, "GdipDeleteGraphics") : NULL;
        dpy = xopen && xflush && mkg && clr && delg ? xopen(NULL) : NULL;
    }
    if (h->g && (h->gwin != win || !fn)) { delg(h->g); h->g = NULL; }
    if (dpy && win && fn && !h->g && mkg(win, dpy, &h->g)) h->g = NULL;
    h->gwin = win;
    if (h->g) {
        clr(h->g, 0xff808080);
        fn(up, h->g);
        xflush(dpy);
    }
    pthread_mutex_unlock(&gmu);
}

/* TimeZone index -> minutes, as Playback_VideoControl.CreateTimeZone; 99 = not a zone */
static int tz_min(int i)
{
    static const short t[] = { -570, -270, -210, 210, 270, 330, 345, 390, 570, 690, 765 };
    return i <= 25 ? (i - 12) * 60 : i >= 32 && i <= 42 ? t[i - 32] : 99;
}

static uint32_t u32(const uint8_t *p) { uint32_t v; memcpy(&v, p, 4); return v; }

static double mono(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* current position in seconds; the caller holds the lock */
static double cur(kh_t *h)
{
    double c = h->cur0, r = (1 << h->rate) / 2.0;
    if (h->playing) c += (mono() - h->wall0) * r;
    return h->nfr && c > h->fr[h->nfr - 1].t ? h->fr[h->nfr - 1].t : c;
}

static void rebase(kh_t *h) { h->cur0 = cur(h); h->wall0 = mono(); }

static void bmih(uint8_t *p, uint32_t w, uint32_t h)
{
    uint32_t v[] = { 40, w, h, 1 | 24 << 16, 0, w * h * 3 };
    memset(p, 0, 40);
    memcpy(p, v, sizeof v);
}

/* read the timed records of the recording (the name comes with '\\' for '/') */
static void load(kh_t *h)
{
    char name[257];
    memcpy(name, h->cfg + 280, 256);
    name[256] = 0;
    FILE *f = fopen(name, "rb");
    if (!f) {
        for (char *c = name; *c; c++) if (*c == '\\') *c = '/';
        f = fopen(name, "rb");
    }
    if (!f) return;
    fseek(f, 0, SEEK_END);
    long long n = ftell(f), p = 0, diff = 0;
    uint8_t *d = malloc(n + 1);
    fseek(f, 0, SEEK_SET);
    n = d ? (long long)fread(d, 1, n, f) : 0;
    fclose(f);
    h->fr = malloc(sizeof(frame_t) * (n / 44 + 1));
    h->size = n;
    while (h->fr && p + 44 <= n) {
        uint8_t *r = d + p;
        if (memcmp(r, "\0\0\1\xb2", 4)) { p++; continue; }
        int type = r[4], tz = tz_min(r[16]);
        if ((type == 1 || type == 4 || type == 5) && tz != 99) {
            frame_t *fr = &h->fr[h->nfr];
            if (!h->nfr) diff = (int32_t)u32(r + 12) - (long long)u32(r + 28) + tz * 60 + (r[16] <= 25 ? r[42] * 60 : 0);
            memcpy(fr->b2, r, 44);
            fr->t = u32(r + 28) + diff + (u32(r + 32) % 1000000) / 1e6;
            if (h->nfr && fr->t < h->fr[h->nfr - 1].t) fr->t = h->fr[h->nfr - 1].t;
            fr->pos = p;
            h->nfr++;
        }
        p += 12 + (long long)u32(r + 8);
    }
    free(d);
    h->cur0 = h->nfr ? h->fr[0].t : 0;
}

/* 1 when a TCP connection to UniCastIP:HTTPPort is accepted within ConnectTimeOut seconds */
static int reach(kh_t *h)
{
    char ip[257], port[12];
    struct addrinfo hints = { 0 }, *ai;
    uint16_t tmo;
    memcpy(ip, h->cfg + 8, 256);
    ip[256] = 0;
    snprintf(port, sizeof port, "%u", u32(h->cfg + 688));
    memcpy(&tmo, h->cfg + 704, 2);
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(ip, port, &hints, &ai)) return 0;
    int s = socket(ai->ai_family, SOCK_STREAM, 0), ok = 0, e = 0;
    socklen_t el = sizeof e;
    struct pollfd pf = { s, POLLOUT, 0 };
    fcntl(s, F_SETFL, O_NONBLOCK);
    if (connect(s, ai->ai_addr, ai->ai_addrlen) == 0) ok = 1;
    else if (errno == EINPROGRESS && poll(&pf, 1, (tmo ? tmo : 5) * 1000) == 1)
        ok = !getsockopt(s, SOL_SOCKET, SO_ERROR, &e, &el) && !e;
    close(s);
    freeaddrinfo(ai);
    return ok;
}

static void release(kh_t *h)
{
    pthread_mutex_lock(&h->mu);
    int r = --h->refs;
    pthread_mutex_unlock(&h->mu);
    if (r) return;
    pthread_mutex_destroy(&h->mu);
    free(h->fr);
    free(h->buf);
    free(h);
}

/* the handle's own thread: plays the frames and fires the callbacks */
static void *worker(void *p)
{
    kh_t *h = p;
    uint8_t b2[44];
    for (;;) {
        usleep(40000);
        pthread_mutex_lock(&h->mu);
        if (h->quit) break;
        int show = 0, fin = 0;
        if (!h->live && h->nfr) {
            double c = cur(h);
            for (; h->next < h->nfr && h->fr[h->next].t <= c; h->next++)
                if (h->fr[h->next].b2[4] != 5) { memcpy(b2, h->fr[h->next].b2, 44); show = 1; }
            if (c >= h->fr[h->nfr - 1].t && !h->done) {
                fin = h->done = 1;
                h->playing = 0;
                h->cur0 = c;
            }
        }
        cb_img img = show ? (cb_img)h->fn[CB_IMG] : NULL;
        cb_up done = fin ? (cb_up)h->fn[CB_DONE] : NULL;
        cb_hdc after = h->render_on && (show || (h->live && h->connected)) ? (cb_hdc)h->fn[CB_AFTER] : NULL;
        uint32_t iup = h->up[CB_IMG], dup = h->up[CB_DONE], aup = h->up[CB_AFTER];
        unsigned long win;
        memcpy(&win, h->render + 8, sizeof win);
        pthread_mutex_unlock(&h->mu);
        if (img) img(iup, b2, h->bmi, h->buf, h->w * h->h * 3, h->w, h->h);
        if (after || h->g) after_render(h, win, after, aup);
        if (done) done(dup);
    }
    pthread_mutex_unlock(&h->mu);
    if (h->g) after_render(h, 0, NULL, 0);
    release(h);
    return NULL;
}

#define H kh_t *h = hh; if (!h) return
#define LOCKED(stmt) do { pthread_mutex_lock(&h->mu); stmt; pthread_mutex_unlock(&h->mu); } while (0)

void *KOpenInterface(void)
{
    kh_t *h = calloc(1, sizeof *h);
    pthread_mutex_init(&h->mu, NULL);
    h->refs = 1;
    h->rate = 1;
    return h;
}

void KCloseInterface(void *hh)
{
    H;
    LOCKED(h->quit = 1);
    release(h);
}

int KSetMediaConfig2(void *hh, const void *cfg) { H 0; LOCKED(memcpy(h->cfg, cfg, 708)); return 1; }

int KConnect(void *hh)
{
    H 0;
    int ct, ok, stream = h->cfg[5];
    pthread_t t;
    memcpy(&ct, h->cfg, 4);
    h->live = ct != 7;
    if (!h->buf) {
        h->w = h->live && stream == 0 ? 1280 : 640;
        h->h = h->w * 9 / 16;
        if (!(h->buf = malloc(h->w * h->h * 3))) return 0;
        memset(h->buf, 0x80, h->w * h->h * 3);
        bmih(h->bmi, h->w, h->h);
    }
    if (h->live) ok = reach(h);
    else { LOCKED(if (!h->fr) load(h)); ok = h->nfr > 0; }
    pthread_mutex_lock(&h->mu);
    h->connected = ok;
    if (ok && !h->worker && pthread_create(&t, NULL, worker, h) == 0) {
        pthread_detach(t);
        h->worker = 1;
        h->refs++;
    }
    pthread_mutex_unlock(&h->mu);
    return ok;
}

int KStartStreaming(void *hh) { H 0; return h->connected; }
void KStopStreaming(void *hh) { H; }
void KDisconnect(void *hh) { H; LOCKED(h->connected = 0); }

void KPlay(void *hh) { H; LOCKED(rebase(h); h->playing = 1); }
void KPause(void *hh) { H; LOCKED(rebase(h); h->playing = 0); }
void KStop(void *hh) { H; LOCKED(h->playing = 0; h->cur0 = h->nfr ? h->fr[0].t : 0; h->next = 0; h->done = 0); }
void KSetPlayRate(void *hh, int rate) { H; LOCKED(rebase(h); h->rate = rate < 0 ? 0 : rate > 4 ? 4 : rate); }

void KSetCurrentTime(void *hh, uint32_t t)
{
    H;
    pthread_mutex_lock(&h->mu);
    if (h->nfr) {
        double last = h->fr[h->nfr - 1].t;
        h->cur0 = t < h->fr[0].t ? h->fr[0].t : t > last ? last : t;
        h->wall0 = mono();
        for (h->next = 0; h->next < h->nfr && h->fr[h->next].t < h->cur0; h->next++);
        if (h->cur0 < last) h->done = 0;
    }
    pthread_mutex_unlock(&h->mu);
}

/* pause and move one video frame on or back (the worker delivers it) */
static void step(kh_t *h, int d)
{
    pthread_mutex_lock(&h->mu);
    rebase(h);
    h->playing = 0;
    int i = d > 0 ? h->next : h->next - 2;
    while (i >= 0 && i < h->nfr && h->fr[i].b2[4] == 5) i += d;
    if (i >= 0 && i < h->nfr) { h->cur0 = h->fr[i].t; h->next = d > 0 ? h->next : i; }
    pthread_mutex_unlock(&h->mu);
}
void KStepNextFrame(void *hh) { H; step(h, 1); }
void KStepPrevFrame(void *hh) { H; step(h, -1); }

uint32_t KGetCurrentTime(void *hh) { H 0; uint32_t t; LOCKED(t = (uint32_t)floor(cur(h))); return t; }
void KGetBeginTime(void *hh, uint32_t *t) { H; LOCKED(*t = h->nfr ? (uint32_t)floor(h->fr[0].t) : 0); }
void KGetEndTime(void *hh, uint32_t *t) { H; LOCKED(*t = h->nfr ? (uint32_t)floor(h->fr[h->nfr - 1].t) : 0); }
long long KGetCurrentFilePos(void *hh) { H 0; long long p; LOCKED(p = h->next < h->nfr ? h->fr[h->next].pos : h->size); return p; }
uint32_t KGetTotalReceiveSize(void *hh) { H 0; return (uint32_t)h->size; }

void KGetVideoConfig3(void *hh, uint8_t *c)
{
    H;
    uint32_t w = h->w ? h->w : 640, ht = h->h ? h->h : 360;
    memcpy(c + 4, &w, 4);
    memcpy(c + 8, &ht, 4);
}

void KSetRenderInfo(void *hh, const void *ri) { H; LOCKED(memcpy(h->render, ri, 32)); }
void KEnableRender(void *hh, int on) { H; h->render_on = on; }
void KEnableStretchMode(void *hh, int on) { H; h->stretch = on; }
void KSetPauseAfterCompleted(void *hh, int on) { H; h->pause_after = on; }
int KShowLastFrame(void *hh) { return 1; }
void KSetVolume(void *hh, int l, int r) { H; h->vol[0] = l; h->vol[1] = r; }
void KSetMute(void *hh, uint8_t on) { H; h->mute = on & 1; }
void KDigitalPTZEnable(void *hh, uint8_t on) { H; h->ptz_on = on & 1; }
void KDigitalPTZTo(void *hh, int x, int y, int w, int ht) { H; LOCKED(h->ptz[0] = x; h->ptz[1] = y; h->ptz[2] = w; h->ptz[3] = ht); }
int KEnableSubWindow(void *hh, int on) { H 1; h->subwin = on; return 1; }

#define SETCB(name, i) void name(void *hh, uint32_t up, void *fn) { H; LOCKED(h->fn[i] = fn; h->up[i] = up); }
SETCB(KSetImageCallback3, CB_IMG)
SETCB(KSetAfterRenderCallbackEx, CB_AFTER)
SETCB(KSetDICallback, CB_DI)
SETCB(KSetMotionDetectionCallback2, CB_MOTION)
SETCB(KSetFilePlayCompleteCallback, CB_DONE)
