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
#define _GNU_SOURCE /* RTLD_DEFAULT */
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
typedef void (*cb_int)(uint32_t, uint32_t);

enum { CB_IMG, CB_AFTER, CB_DI, CB_MOTION, CB_DONE, CB_RES, CB_TIME, CB_RAW, CB_NETLOSS, CB_VLOSS, CB_VREC,
       CB_QMOTION, CB_QVLOSS, CB_QVREC, CB_VLOSS2, CB_VREC2, CB_N };
enum { Q_MODE, Q_OSD, Q_MD, Q_SENS, Q_BRIGHT, Q_CONTRAST, Q_SAT, Q_HUE, Q_N };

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
    void *g; unsigned long gwin, deadwin;
    int resized, reconnect, dout, ptz_proto, ptz_cmd[4], audio; uint32_t last_tc;
    uint8_t video_cfg[32], motion[68], motion_ex[136], pir[12], protocol[584];
    int quad[Q_N][4]; char title[4][64];
} kh_t;

/* After-render gets a libgdiplus graphics on the render window (managed Graphics.FromHdc accepts it),
 * drawn from one X connection that stays open; without X or libgdiplus it is not fired.
 * One overlay is drawn at a time, and gmu is not held while the program draws it: a handle that finds
 * another one's overlay being drawn skips its own for this frame rather than waiting for it (at exit
 * Mono ends a thread inside the program's callback, and one waiting for it would never end).
 * X errors on that connection (a window destroyed while its handle still renders) are taken here
 * and not handed to the program's handler; a window found gone is not drawn again. */
static pthread_mutex_t gmu = PTHREAD_MUTEX_INITIALIZER;
static void *dpy;
static int xerr;
static int (*mkg)(unsigned long, void *, void **), (*clr)(void *, uint32_t), (*delg)(void *), (*xsync)(void *, int);
static int (*xattr)(void *, unsigned long, void *);
typedef int (*xhandler)(void *, void *);
static xhandler xprev;
/* Mono's own flag, set once the program has ended and the runtime waits for the threads that have
 * called into it: the handles' threads end then. */
static int (*shutting_down)(void);
static int ending(void) { return shutting_down && shutting_down(); }

static int on_xerror(void *d, void *e)
{
    if (d != dpy) return xprev ? xprev(d, e) : 0;
    xerr = 1;
    return 0;
}

static void no_overlay(uint32_t up, void *g) { (void)up; (void)g; }

/* 0 when skipped (another overlay is being drawn) */
static int after_render(kh_t *h, unsigned long win, cb_hdc fn, uint32_t up)
{
    static int tried, busy;
    pthread_mutex_lock(&gmu);
    if (busy) { pthread_mutex_unlock(&gmu); return 0; }
    if (!tried++) {
        void *x = dlopen("libX11.so.6", RTLD_NOW), *gp = dlopen("libgdiplus.so.0", RTLD_NOW);
        void *(*xopen)(const char *) = x ? dlsym(x, "XOpenDisplay") : NULL;
        xhandler (*xseterr)(xhandler) = x ? dlsym(x, "XSetErrorHandler") : NULL;
        xsync = x ? dlsym(x, "XSync") : NULL;
        xattr = x ? dlsym(x, "XGetWindowAttributes") : NULL;
        mkg = gp ? dlsym(gp, "GdipCreateFromXDrawable_linux") : NULL;
        clr = gp ? dlsym(gp, "GdipGraphicsClear") : NULL;
        delg = gp ? dlsym(gp, "GdipDeleteGraphics") : NULL;
        dpy = xopen && xseterr && xsync && xattr && mkg && clr && delg ? xopen(NULL) : NULL;
        if (dpy) xprev = xseterr(on_xerror);
    }
    if (h->g && (h->gwin != win || !fn)) { delg(h->g); h->g = NULL; }
    if (dpy && win && fn && !h->g && mkg(win, dpy, &h->g)) h->g = NULL;
    h->gwin = win;
    if (h->g && win != h->deadwin) {
        xsync(dpy, 0); /* errors of earlier requests (another window's) are not this window's */
        xerr = 0;
        clr(h->g, 0xff808080);
        busy = 1;
        pthread_mutex_unlock(&gmu);
        fn(up, h->g);
        pthread_mutex_lock(&gmu);
        busy = 0;
        xsync(dpy, 0);
        char attr[256]; /* XWindowAttributes */
        if (xerr && !xattr(dpy, win, attr)) h->deadwin = win;
    }
    pthread_mutex_unlock(&gmu);
    return 1;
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

/* 1 when a TCP connection to ip:port (the device's HTTP port) is accepted within tmo seconds */
static int reach(const char *ip, uint32_t p, int tmo)
{
    char port[12];
    struct addrinfo hints = { 0 }, *ai;
    snprintf(port, sizeof port, "%u", p);
    hints.ai_socktype = SOCK_STREAM;
    if (!ip || getaddrinfo(ip, port, &hints, &ai)) return 0;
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
        if (h->quit || ending()) break;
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
        cb_int res = NULL, tc = NULL;
        time_t now = time(NULL);
        struct tm lt;
        if (h->live && h->connected) {
            res = h->resized ? NULL : (cb_int)h->fn[CB_RES];
            h->resized = 1;
            tc = h->last_tc != (uint32_t)now ? (cb_int)h->fn[CB_TIME] : NULL;
            h->last_tc = now;
        }
        localtime_r(&now, &lt);
        uint32_t rup = h->up[CB_RES], tup = h->up[CB_TIME];
        cb_img img = show ? (cb_img)h->fn[CB_IMG] : NULL;
        cb_up done = fin ? (cb_up)h->fn[CB_DONE] : NULL;
        /* A file's frame is shown without the overlay callback: its overlay would be drawn straight
         * from this thread, and GDI+ under Mono (libgdiplus) can't draw text on two threads at once. */
        cb_hdc after = h->render_on && (show || (h->live && h->connected)) ? (h->live ? (cb_hdc)h->fn[CB_AFTER] : no_overlay) : NULL;
        uint32_t iup = h->up[CB_IMG], dup = h->up[CB_DONE], aup = h->up[CB_AFTER];
        unsigned long win;
        memcpy(&win, h->render + 8, sizeof win);
        pthread_mutex_unlock(&h->mu);
        if (res) res(rup, 0); /* the size itself comes from KGetVideoConfig3 */
        if (tc) tc(tup, now + lt.tm_gmtoff);
        if (img) img(iup, b2, h->bmi, h->buf, h->w * h->h * 3, h->w, h->h);
        if (after || h->g) after_render(h, win, after, aup);
        if (done) done(dup);
    }
    pthread_mutex_unlock(&h->mu);
    while (h->g && !after_render(h, 0, NULL, 0) && !ending()) usleep(10000);
    release(h);
    return NULL;
}

/* every entry: a NULL handle does nothing ("H 0;" returns 0) */
#define H kh_t *h = hh; if (!h) return
#define LOCKED(stmt) do { pthread_mutex_lock(&h->mu); stmt; pthread_mutex_unlock(&h->mu); } while (0)

void *KOpenInterface(void)
{
    kh_t *h = calloc(1, sizeof *h);
    pthread_mutex_init(&h->mu, NULL);
    h->refs = 1;
    h->rate = 1;
    shutting_down = dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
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
    if (h->live) {
        char ip[257];
        uint16_t tmo;
        memcpy(ip, h->cfg + 8, 256);
        ip[256] = 0;
        memcpy(&tmo, h->cfg + 704, 2);
        ok = reach(ip, u32(h->cfg + 688), tmo);
    }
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
void KDisconnect(void *hh) { H; LOCKED(h->connected = 0; h->resized = 0); }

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

/* pause and move to the video frame after (or before) the current position (the worker delivers it) */
static void step(kh_t *h, int d)
{
    pthread_mutex_lock(&h->mu);
    rebase(h);
    h->playing = 0;
    int i = d > 0 ? 0 : h->nfr - 1;
    while (i >= 0 && i < h->nfr && (h->fr[i].b2[4] == 5 || (d > 0 ? h->fr[i].t <= h->cur0 : h->fr[i].t >= h->cur0))) i += d;
    if (i >= 0 && i < h->nfr) { h->cur0 = h->fr[i].t; h->next = i; }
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
SETCB(KSetResolutionChangeCallback, CB_RES)
SETCB(KSetTimeCodeCallback, CB_TIME)
SETCB(KSetRawDataCallback, CB_RAW)
SETCB(KSetNetworkLossCallback, CB_NETLOSS)
SETCB(KSetVideoLossCallback, CB_VLOSS)
SETCB(KSetVideoRecoveryCallback, CB_VREC)
SETCB(KSetQuadMotionDetectionCallback, CB_QMOTION)
SETCB(KSetQuadVideoLossCallback, CB_QVLOSS)
SETCB(KSetQuadVideoRecoveryCallback, CB_QVREC)
SETCB(KSetVideoLossCallback2, CB_VLOSS2)
SETCB(KSetVideoRecoveryCallback2, CB_VREC2)

/* live: the device link. Ports other than HTTP and RTSP are not used by the stand-in. */
int KGetPortInfoByHttp(void *hh, uint32_t *ports, const char *ip, uint32_t port, const char *user, const char *pwd, uint32_t ch)
{
    H 0;
    if (!reach(ip, port, 5)) return 0;
    for (int i = 0; i < 7; i++) ports[i] = port;
    ports[7] = 554;
    return 1;
}

/* a grey BMP of the video size; a path with '\\' is written with '/' first (as MONO_IOMAP reads it) */
int KSnapshot(void *hh, const char *path)
{
    H 0;
    char name[4096];
    uint32_t n = h->w * h->h * 3, head[3] = { 54 + n, 0, 54 };
    if (!h->connected || !h->buf || !path || strlen(path) >= sizeof name) return 0;
    strcpy(name, path);
    for (char *c = name; *c; c++) if (*c == '\\') *c = '/';
    FILE *f = fopen(name, "wb");
    if (!f && !(f = fopen(path, "wb"))) return 0;
    int ok = fwrite("BM", 1, 2, f) == 2 && fwrite(head, 4, 3, f) == 3 && fwrite(h->bmi, 1, 40, f) == 40 && fwrite(h->buf, 1, n, f) == n;
    return !fclose(f) && ok;
}

#define COPYIN(name, field) int name(void *hh, const void *p) { H 0; LOCKED(memcpy(h->field, p, sizeof h->field)); return 1; }
#define COPYOUT(name, field) int name(void *hh, void *p) { H 0; LOCKED(memcpy(p, h->field, sizeof h->field)); return 1; }
COPYIN(KSetVideoConfig, video_cfg) COPYOUT(KGetVideoConfig, video_cfg)
COPYIN(KSetMotionInfo, motion) COPYOUT(KGetMotionInfo, motion)
COPYIN(KSetMotionInfoEx, motion_ex) COPYOUT(KGetMotionInfoEx, motion_ex)
COPYIN(KSetPIRConfig, pir) COPYOUT(KGetPIRConfig, pir)
COPYIN(KPTZLoadProtocol, protocol)

void KSetAutoReconnect(void *hh, int on) { H; h->reconnect = on; }
void KGetVolume(void *hh, int *l, int *r) { H; *l = h->vol[0]; *r = h->vol[1]; }
void KSendDO(void *hh, int st) { H; h->dout = st; }
int KEnablePTZProtocol(void *hh, int on) { H 0; h->ptz_proto = on; return 1; }
int KPTZUnloadProtocol(void *hh) { H 0; LOCKED(memset(h->protocol, 0, sizeof h->protocol)); return 1; }

/* the last PTZ command: which, address, value, operation */
static int ptz(kh_t *h, int which, int addr, int val, int op)
{
    if (!h) return 0;
    LOCKED(h->ptz_cmd[0] = which; h->ptz_cmd[1] = addr; h->ptz_cmd[2] = val; h->ptz_cmd[3] = op);
    return 1;
}
int KPTZMove(void *h, int addr, int speed, int op) { return ptz(h, 1, addr, speed, op); }
int KPTZZoom(void *h, int addr, int speed, int op) { return ptz(h, 2, addr, speed, op); }
int KPTZPreset(void *h, int addr, int pos, int op) { return ptz(h, 3, addr, pos, op); }
int KPTZOSD(void *h, int addr, int op) { return ptz(h, 4, addr, 0, op); }
int KPTZBLC(void *h, int addr, int op) { return ptz(h, 5, addr, 0, op); }
int KPTZDayNight(void *h, int addr, int op) { return ptz(h, 6, addr, 0, op); }
int KPTZFocus(void *h, int addr, int op) { return ptz(h, 7, addr, 0, op); }
int KPTZIris(void *h, int addr, int param, int op) { return ptz(h, 8, addr, param, op); }
int KPTZEnumerateProtocol(void *h, void *vender, void *protocol, uint32_t *len) { *len = 0; return 1; }
int KPTZEnumerateVender(void *h, const char *vender, uint32_t *len) { *len = 0; return 1; }

/* quad views: four values of each kind (bool arrays arrive as 4-byte ints) */
int KQuadGetDisplayMode(void *hh) { H 0; return h->quad[Q_MODE][0]; }
int KQuadSetDisplayMode(void *hh, int mode) { H 0; h->quad[Q_MODE][0] = mode; return 1; }
static int quad_set(kh_t *h, int k, const int *v, int n)
{
    if (!h) return 0;
    LOCKED(memcpy(h->quad[k], v, sizeof(int) * (n < 0 ? 0 : n > 4 ? 4 : n)));
    return 1;
}
static int quad_get(kh_t *h, int k, int *v) { if (!h) return 0; LOCKED(memcpy(v, h->quad[k], sizeof h->quad[k])); return 1; }
#define QUAD(kind, get, set, type) \
    int get(void *h, int *v) { return quad_get(h, kind, v); } \
    type set(void *h, const int *v, int n) { return quad_set(h, kind, v, n); }
QUAD(Q_OSD, KQuadGetOsdEnable, KQuadSetOsdEnable, int)
QUAD(Q_MD, KQuadGetMotionDetectionEnable, KQuadSetMotionDetectionEnable, int)
QUAD(Q_SENS, KQuadGetMotionSensitive, KQuadSetMotionSensitive, uint8_t)
QUAD(Q_BRIGHT, KQuadGetBrightness, KQuadSetBrightness, uint8_t)
QUAD(Q_CONTRAST, KQuadGetContrast, KQuadSetContrast, uint8_t)
QUAD(Q_SAT, KQuadGetSaturation, KQuadSetSaturation, uint8_t)
QUAD(Q_HUE, KQuadGetHue, KQuadSetHue, uint8_t)

int KQuadGetTitleName(void *hh, int ch, char *name, int size)
{
    H 0;
    if (ch < 0 || ch > 3 || size < 1) return 0;
    LOCKED(snprintf(name, size, "%s", h->title[ch]));
    return 1;
}
uint8_t KQuadSetTitleName(void *hh, const char **names, int n)
{
    H 0;
    for (int i = 0; i < n && i < 4; i++) LOCKED(snprintf(h->title[i], sizeof h->title[i], "%s", names[i] ? names[i] : ""));
    return 1;
}

/* audio to the device: the token and the transfer always succeed; the sound itself goes nowhere */
int KGetAudioToken(void *hh, const char *ip) { H 0; h->audio = 1; return 1; }
void KFreeAudioToken(void *hh) { H; h->audio = 0; }
int KStartAudioTransfer(void *hh) { H 0; h->audio = 2; return 1; }
void KStopAudioTransfer(void *hh) { H; h->audio = 1; }
void KSendAudio(void *h, const void *buf, int len) { }
void KSendAudioToSE(void *h, const void *buf, int len) { }

/* recording, decoding, display and fisheye switches: accepted, nothing to do without real video */
int KStartRecord(void *hh, const char *file) { H 0; return h->connected; }
void KStopRecord(void *h) { }
void KEnableDecoder(void *h, int on) { }
void KSetPlayDirection(void *h, int forward) { }
void KSetDecodeIFrameOnly(void *h, int on) { }
void KEnableDisplayTime(void *h, int on) { }
void KEnableFishEye(void *h, int on, int dewarp) { }
void KSetFishEyeMode(void *h, int mode) { }
void KFishEyeWindowRelativeMove(void *h, int index, int x, int y) { }
void KEnableFishEyeSubWindow(void *h, int on) { }
