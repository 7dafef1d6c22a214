/*
 * Stand-in for the oscilloscope's driver publicDLL.dll (the scope is a device and is not rebuilt here).
 * A plain simulated two-channel scope: chA is the signal generator's output, chB is chA through a first-order
 * low-pass filter. Every answer is computed from the state below; the settings come from environment variables
 * (see README.md) and from the command codes that OSCommand applies.
 * Built with gcc as libpublicDLL.so beside each program that imports publicDLL.dll (Mono maps the name to it).
 */
#include <math.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define PI 3.14159265358979323846
#define MAX_EDGES 50

typedef void (*rtl_callback)(int);

static int inited;
static int running = 1, acq_mode = 2, generator = 1, wave; /* wave: 0 sine, 1 triangle, 2 square */
static int ch_on[2] = {1, 1}, dc_coupled[2] = {1, 1}, probe[2] = {1, 1};
static double vdiv[2] = {1, 1}, timebase_s = 1e-3;
static double freq_khz = 1, vpp = 2, offset, cutoff_khz = 1;
static int sweep_on = 1, sweep_paused, cyclic, freq_response_db;
static double sweep_fl = 0.01, sweep_fu = 100, sweep_seconds = 20, sweep_elapsed, sweep_mark;
static double frozen_now, params[64];
static unsigned long applied, applied_reported;
static rtl_callback callback;

static double env_or(const char *name, double def)
{
    const char *v = getenv(name);
    return v && *v ? atof(v) : def;
}

static double clock_s(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* the scope's time: it stands still while the scope is paused */
static double now_s(void)
{
    return running ? clock_s() : frozen_now;
}

static void init(void)
{
    const char *w;
    if (inited)
        return;
    inited = 1;
    w = getenv("PUBLICDLL_WAVE");
    wave = !w ? 0 : !strcmp(w, "triangle") ? 1 : !strcmp(w, "square") ? 2 : 0;
    freq_khz = env_or("PUBLICDLL_FREQ_KHZ", 1);
    vpp = env_or("PUBLICDLL_VPP", 2);
    offset = env_or("PUBLICDLL_OFFSET", 0);
    cutoff_khz = env_or("PUBLICDLL_CUTOFF_KHZ", 1);
    sweep_on = env_or("PUBLICDLL_SWEEP", 1) != 0;
    sweep_seconds = env_or("PUBLICDLL_SWEEP_SECONDS", 20);
    sweep_mark = clock_s();
}

/* seconds of sweep so far: counts while the sweep runs, unpaused, on a running scope */
static double sweep_time(void)
{
    double t = sweep_elapsed;
    if (sweep_on && !sweep_paused && running)
        t += now_s() - sweep_mark;
    return t;
}

static void sweep_hold(void)
{
    sweep_elapsed = sweep_time();
    sweep_mark = now_s();
}

static double current_freq_khz(void)
{
    double fl = sweep_fl > 0.001 ? sweep_fl : 0.001, fu = sweep_fu > fl ? sweep_fu : fl, k;
    if (!sweep_on && sweep_elapsed == 0)
        return freq_khz;
    k = sweep_time() / sweep_seconds;
    if (cyclic)
        k -= floor(k);
    else if (k > 1)
        k = 1;
    return fl * pow(fu / fl, k);
}

/* gain and phase lag (degrees) of chB against chA at frequency f */
static double gain(double f) { return 1 / sqrt(1 + (f / cutoff_khz) * (f / cutoff_khz)); }
static double lag_deg(double f) { return atan(f / cutoff_khz) * 180 / PI; }

/* the channel's signal as the screen shows it: amplitude, offset, clipping at +-5 divisions */
static void channel_signal(int ch, double f, double *hi, double *lo, double *amp, double *off)
{
    double a = generator ? vpp / 2 : 0, o = generator ? offset : 0, lim;
    if (ch == 1)
        a *= gain(f);
    if (!dc_coupled[ch])
        o = 0;
    a *= probe[ch];
    o *= probe[ch];
    lim = 5 * vdiv[ch] * probe[ch];
    *hi = fmin(o + a, lim);
    *lo = fmax(o - a, -lim);
    *amp = a;
    *off = o;
}

static double rise_us(int ch, double f)
{
    double period = 1000 / f;
    double own = wave == 0 ? asin(0.8) / (PI * f) * 1000 : wave == 1 ? 0.4 * period : 0;
    if (ch == 1 && wave == 2)
        own = 2.2 / (2 * PI * cutoff_khz) * 1000; /* RC edge: 2.2 tau */
    return own;
}

double GetData(int index)
{
    static const int chA[] = {0, 1, 10, 3, 4, 11, 12, 13, 14, 15, 18, 16, 17};
    static const int chB[] = {5, 6, 7, 8, 9, 19, 20, 21, 22, 23, 26, 24, 25};
    double f, hi, lo, amp, off, period, rms;
    int ch = -1, item = -1, i;
    init();
    f = current_freq_khz();
    if (index == 2)
        return ch_on[0] && ch_on[1] && generator ? lag_deg(f) : 0;
    for (i = 0; i < 13; i++) {
        if (chA[i] == index) ch = 0, item = i;
        if (chB[i] == index) ch = 1, item = i;
    }
    if (ch < 0 || !ch_on[ch])
        return 0;
    channel_signal(ch, f, &hi, &lo, &amp, &off);
    period = 1000 / f;
    rms = wave == 0 ? amp / sqrt(2) : wave == 1 ? amp / sqrt(3) : amp;
    switch (item) {
    case 0: return amp > 0 ? f : 0;
    case 1: return hi;
    case 2: return lo;
    case 3: return hi - lo;
    case 4: return (hi + lo) / 2;
    case 5: return amp > 0 ? period : 0;
    case 6: case 7: return amp > 0 ? period / 2 : 0;
    case 8: return amp > 0 ? 50 : 0;
    case 9: case 10: return amp > 0 ? rise_us(ch, f) : 0;
    case 11: return sqrt(off * off + rms * rms);
    default: return hi - lo;
    }
}

/* sweep on: goes on from where it stands; off: the generator holds the frequency reached */
static int sweep_switch(int on)
{
    if (on && !sweep_on) {
        sweep_on = 1;
        double fl = fmax(sweep_fl, 0.001), fu = fmax(sweep_fu, fl);
        sweep_elapsed = fu > fl ? fmin(fmax(log(freq_khz / fl) / log(fu / fl), 0), 1) * sweep_seconds : 0;
        sweep_mark = now_s();
    } else if (!on && sweep_on) {
        freq_khz = current_freq_khz();
        sweep_on = 0;
        sweep_elapsed = 0;
    }
    return on;
}

static const char *apply(unsigned short code, char *what, size_t n)
{
    static const double vd[] = {2, 1, 0.5, 0.2, 0.1, 0.05, 0.02};
    static const unsigned short tb_code[] = {129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 144, 146};
    static const double tb[] = {20, 10, 5, 2, 1, 0.5, 0.2, 0.1, 0.05, 0.02, 0.01, 0.005, 0.002, 0.001, 100e-6, 10e-6};
    int i;
    switch (code) {
    case 0: if (running) frozen_now = clock_s(); running = 0; return "scope paused";
    case 1: if (!running) sweep_mark += clock_s() - frozen_now; running = 1; return "scope running";
    case 2: case 3: case 4: acq_mode = code; return code == 2 ? "acquisition normal" : code == 3 ? "acquisition peak detect" : "acquisition high resolution";
    case 5: case 6: ch_on[0] = code == 6; return code == 6 ? "chA on" : "chA off";
    case 7: case 8: dc_coupled[0] = code == 7; return code == 7 ? "chA DC" : "chA AC";
    case 16: case 17: ch_on[1] = code == 17; return code == 17 ? "chB on" : "chB off";
    case 18: case 19: dc_coupled[1] = code == 18; return code == 18 ? "chB DC" : "chB AC";
    case 59: case 60: probe[0] = code == 60 ? 10 : 1; return code == 60 ? "chA probe x10" : "chA probe x1";
    case 61: case 62: probe[1] = code == 62 ? 10 : 1; return code == 62 ? "chB probe x10" : "chB probe x1";
    case 27: case 28: case 29: return code == 27 ? "IO port: signal generator" : code == 28 ? "IO port: DO16" : "IO port: IO";
    case 30: case 31: case 32: wave = code - 30; return code == 30 ? "wave sine" : code == 31 ? "wave triangle" : "wave square";
    case 33: case 34: generator = code == 33; return code == 33 ? "generator on" : "generator off";
    case 35: case 36: return sweep_switch(code == 36) ? "frequency response scan on" : "frequency response scan off";
    case 37: case 38: freq_response_db = code == 38; return code == 38 ? "frequency response dB on" : "frequency response dB off";
    case 39: case 40: sweep_hold(); cyclic = code == 39; return code == 39 ? "cyclic sweep on" : "cyclic sweep off";
    case 41: case 42: return sweep_switch(code == 42) ? "automatic sweep on" : "automatic sweep off";
    case 43: sweep_on = 1; sweep_paused = 0; sweep_elapsed = 0; sweep_mark = now_s(); return "sweep started";
    case 46: sweep_hold(); sweep_paused = 1; return "sweep paused";
    case 45: sweep_hold(); sweep_paused = 0; return "sweep continued";
    case 44: sweep_switch(0); return "sweep stopped";
    case 156:
        sweep_hold();
        sweep_fl = params[0] / 1000;
        sweep_fu = params[1] / 1000;
        snprintf(what, n, "sweep band %g..%g kHz", sweep_fl, sweep_fu);
        return what;
    }
    if (code >= 9 && code <= 15) {
        vdiv[0] = vd[code - 9];
        snprintf(what, n, "chA %g V/div", vdiv[0]);
        return what;
    }
    if (code >= 20 && code <= 26) {
        vdiv[1] = vd[code - 20];
        snprintf(what, n, "chB %g V/div", vdiv[1]);
        return what;
    }
    for (i = 0; i < (int)(sizeof tb_code / sizeof tb_code[0]); i++)
        if (tb_code[i] == code) {
            timebase_s = tb[i];
            snprintf(what, n, "timebase %g s/div", timebase_s);
            return what;
        }
    return NULL;
}

static void log_line(const char *fmt, ...)
{
    const char *path = getenv("PUBLICDLL_LOG");
    FILE *f;
    va_list ap;
    if (!path || !*path || !(f = fopen(path, "a")))
        return;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    fclose(f);
}

int OSCommand(unsigned short code)
{
    char buf[96];
    const char *what;
    init();
    what = apply(code, buf, sizeof buf);
    log_line("OSCommand %u %s", code, what ? what : "unknown code");
    if (!what)
        return 0;
    applied++;
    return 1;
}

int OSCommandPend(unsigned long long ms)
{
    (void)ms; /* commands are applied at once */
    return applied > 0;
}

double Get_parameter(int index)
{
    return index >= 0 && index < 64 ? params[index] : 0;
}

int Set_parameter(int index, double value)
{
    if (index < 0 || index >= 64)
        return 0;
    params[index] = value;
    log_line("Set_parameter %d %g", index, value);
    return 1;
}

void Set_rtl_cancel_async_2(rtl_callback cb)
{
    callback = cb;
}

void GetProcessMessage2(void)
{
    int n = (int)(applied - applied_reported);
    applied_reported = applied;
    if (callback && n > 0)
        callback(n);
}

/* rising edges of channel ch on one screen (10 divisions); chB's edges lag by the filter's phase */
static int edge_count(int ch)
{
    double f = current_freq_khz() * 1000;
    int n;
    if (!ch_on[ch] || !generator || vpp == 0)
        return 0;
    n = (int)floor(10 * timebase_s * f) + 1;
    return n > MAX_EDGES ? MAX_EDGES : n;
}

int Get_TDIntArrayA(int row, int ch)
{
    init();
    return row == 0 && (ch == 0 || ch == 1) ? edge_count(ch) : 0;
}

const char *Get_TDCharArrayA(int ch, int col)
{
    (void)ch;
    (void)col;
    return "us";
}

double Get_TDFdArrayA(int row, int i)
{
    int ch = row / 2;
    double f, period;
    init();
    if (row < 0 || row > 3 || i < 0 || i >= edge_count(ch))
        return 0;
    f = current_freq_khz();
    period = 1000 / f;
    if (row % 2)
        return i == 0 ? 0 : period;
    return i * period + (ch == 1 ? lag_deg(f) / 360 * period : 0);
}
