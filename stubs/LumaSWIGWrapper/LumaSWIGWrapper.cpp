// A stand-in for the program's native media library (LumaSWIGWrapper), which can't be had here.
// It gives the entry points that src/ObsaDex/Luma/LumaSWIGWrapperPINVOKE.cs imports and computes
// each answer from what it is given. Errors are raised only through the callbacks that the managed
// side registers, which leave the exception pending for the wrapper's check.
#include <algorithm>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <map>
#include <memory>
#include <optional>
#include <string>
#include <vector>

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ExceptionArgumentCallback)(const char *message, const char *paramName);

static ExceptionCallback applicationException;
static ExceptionArgumentCallback argumentNullException;

static const int AUTORAMP = -1;

// The caller's CSMediaLib types, in the stand-in's layout.
struct CSTimeRange { int64_t start; int64_t duration; };
struct Parametric { int64_t start; };

struct SimpleDoubleKeyframe { int64_t time; double value; };

struct InterpolatingParam {
  double value = 0;
  std::vector<SimpleDoubleKeyframe> keyframes; // in time order

  double ValueAtTime(int64_t t) const {
    if (keyframes.empty()) return value;
    auto next = std::upper_bound(keyframes.begin(), keyframes.end(), t,
                                 [](int64_t time, const SimpleDoubleKeyframe &k) { return time < k.time; });
    if (next == keyframes.begin()) return next->value;
    auto prev = next - 1;
    if (next == keyframes.end()) return prev->value;
    return prev->value + (next->value - prev->value) * double(t - prev->time) / double(next->time - prev->time);
  }

  SimpleDoubleKeyframe &SetKeyframe(int64_t t, double v) {
    auto at = std::lower_bound(keyframes.begin(), keyframes.end(), t,
                               [](const SimpleDoubleKeyframe &k, int64_t time) { return k.time < time; });
    if (at == keyframes.end() || at->time != t) at = keyframes.insert(at, SimpleDoubleKeyframe{t, v});
    at->value = v;
    return *at;
  }
};

struct InterpolatingDoubleParameter {
  std::shared_ptr<InterpolatingParam> param;
  std::optional<int64_t> parametricStart;
};

typedef std::map<int64_t, std::string> LeftParameter; // a text from each key on
typedef std::shared_ptr<LeftParameter> LeftStringParameter;

struct PlaceholderTexts { std::string placeholderMediaSubText; };
typedef std::shared_ptr<PlaceholderTexts> LocalizedResourceProvider;

static bool IsNull(const void *arg, const char *paramName) {
  if (arg) return false;
  argumentNullException("Attempt to dereference null argument", paramName);
  return true;
}

static char *CopyString(const std::string &s) {
  return strdup(s.c_str()); // malloc'd, freed by the runtime's marshaller
}

extern "C" {

void SWIGRegisterExceptionCallbacks_LumaSWIGWrapper(ExceptionCallback application) {
  applicationException = application;
}

void SWIGRegisterExceptionCallbacksArgument_LumaSWIGWrapper(ExceptionArgumentCallback argumentNull) {
  argumentNullException = argumentNull;
}

int CSharp_AUTORAMP_get() { return AUTORAMP; }
int CSharp_DEF_MP4_VIDEO_BITRATE_get() { return 5000; }
int CSharp_DEF_MP4_VIDEO_MAX_BITRATE_get() { return 20000; }
int CSharp_DEF_MP4_VIDEO_MIN_BITRATE_get() { return 500; }
int CSharp_DEF_MP4_VIDEO_QUALITY_get() { return 70; }
int CSharp_DEF_MP4_VIDEO_KEYFRAME_INTERVAL_get() { return 30; }
int CSharp_DEF_MP4_VIDEO_MAX_B_FRAMES_get() { return 2; }
int CSharp_DEF_MP4_VIDEO_MAX_WIDTH_get() { return 4096; }
int CSharp_DEF_MP4_VIDEO_MAX_HEIGHT_get() { return 2304; }

// LocalizedResourceProvider: the native object is a shared provider, so wrappers can share one.

void *CSharp_new_LocalizedResourceProvider__SWIG_0() {
  return new LocalizedResourceProvider(std::make_shared<PlaceholderTexts>());
}

void *CSharp_new_LocalizedResourceProvider__SWIG_1(void *provider) {
  if (IsNull(provider, "localizedResourceProvider")) return nullptr;
  return new LocalizedResourceProvider(*static_cast<LocalizedResourceProvider *>(provider));
}

void CSharp_delete_LocalizedResourceProvider(void *self) {
  delete static_cast<LocalizedResourceProvider *>(self);
}

char *CSharp_LocalizedResourceProvider_GetLocalizedPlaceholderMediaSubText(void *self) {
  return CopyString((*static_cast<LocalizedResourceProvider *>(self))->placeholderMediaSubText);
}

void CSharp_LocalizedResourceProvider_SetLocalizedPlaceholderMediaSubText(void *self, const char *text) {
  if (IsNull(text, "localizedPlaceholderMediaSubText")) return;
  (*static_cast<LocalizedResourceProvider *>(self))->placeholderMediaSubText = text;
}

void *CSharp_LocalizedResourceProvider_GetLocalizedResourceProvider(void *self) {
  return new LocalizedResourceProvider(*static_cast<LocalizedResourceProvider *>(self));
}

void CSharp_LocalizedResourceProvider_SetLocalizedResourceProvider(void *self, void *provider) {
  if (IsNull(provider, "localizedResourceProvider")) return;
  *static_cast<LocalizedResourceProvider *>(self) = *static_cast<LocalizedResourceProvider *>(provider);
}

// LeftStringParameter: the native object is the shared left parameter itself.

void *CSharp_new_LeftStringParameter__SWIG_0() {
  return new LeftStringParameter(std::make_shared<LeftParameter>());
}

void *CSharp_new_LeftStringParameter__SWIG_1(void *leftParam, void *, void *) {
  if (IsNull(leftParam, "leftParam")) return nullptr;
  return new LeftStringParameter(*static_cast<LeftStringParameter *>(leftParam));
}

void CSharp_delete_LeftStringParameter(void *self) {
  delete static_cast<LeftStringParameter *>(self);
}

char *CSharp_LeftStringParameter_ValueAtTime(void *self, int64_t time) {
  const LeftParameter &keys = **static_cast<LeftStringParameter *>(self);
  auto next = keys.upper_bound(time);
  return CopyString(next == keys.begin() ? std::string() : std::prev(next)->second);
}

void CSharp_LeftStringParameter_SetValueAtTime(void *self, int64_t time, const char *value) {
  if (IsNull(value, "value")) return;
  (**static_cast<LeftStringParameter *>(self))[time] = value;
}

// InterpolatingDoubleParameter

static InterpolatingParam &Param(void *self) {
  return *static_cast<InterpolatingDoubleParameter *>(self)->param;
}

static bool HasConverter(void *self) {
  if (static_cast<InterpolatingDoubleParameter *>(self)->parametricStart) return true;
  applicationException("The parameter has no value converter");
  return false;
}

void *CSharp_new_InterpolatingDoubleParameter__SWIG_0() {
  return new InterpolatingDoubleParameter{std::make_shared<InterpolatingParam>(), std::nullopt};
}

void *CSharp_new_InterpolatingDoubleParameter__SWIG_1(void *interpolatingParam, void *parametric, void *) {
  if (IsNull(interpolatingParam, "interpolatingParam")) return nullptr;
  auto *result = new InterpolatingDoubleParameter{*static_cast<std::shared_ptr<InterpolatingParam> *>(interpolatingParam), std::nullopt};
  if (parametric) result->parametricStart = static_cast<const Parametric *>(parametric)->start;
  return result;
}

void CSharp_delete_InterpolatingDoubleParameter(void *self) {
  delete static_cast<InterpolatingDoubleParameter *>(self);
}

void *CSharp_InterpolatingDoubleParameter_Parameter(void *self) {
  return new std::shared_ptr<InterpolatingParam>(static_cast<InterpolatingDoubleParameter *>(self)->param);
}

int64_t CSharp_InterpolatingDoubleParameter_FromParametricToParameterCSTime(void *self, int64_t parametricTime) {
  return parametricTime - static_cast<InterpolatingDoubleParameter *>(self)->parametricStart.value_or(0);
}

void *CSharp_InterpolatingDoubleParameter_Keyframes(void *self) {
  return new std::vector<SimpleDoubleKeyframe>(Param(self).keyframes);
}

int CSharp_InterpolatingDoubleParameter_NumKeyframes(void *self) {
  return int(Param(self).keyframes.size());
}

double CSharp_InterpolatingDoubleParameter_ValueAtTime(void *self, int64_t time) {
  return Param(self).ValueAtTime(time);
}

unsigned int CSharp_InterpolatingDoubleParameter_SetValueAtTime(void *self, int64_t time, double value) {
  InterpolatingParam &param = Param(self);
  if (time < 0) return false;
  if (param.keyframes.empty()) param.value = value;
  else param.SetKeyframe(time, value);
  return true;
}

void *CSharp_InterpolatingDoubleParameter_AddKeyFrameAtTime(void *self, int64_t time) {
  InterpolatingParam &param = Param(self);
  return new SimpleDoubleKeyframe(param.SetKeyframe(time, param.ValueAtTime(time)));
}

void *CSharp_InterpolatingDoubleParameter_AddKeyFrameAtTimeWithValue(void *self, int64_t time, double value) {
  return new SimpleDoubleKeyframe(Param(self).SetKeyframe(time, value));
}

void *CSharp_InterpolatingDoubleParameter_KeyframeAtTime(void *self, int64_t time) {
  for (const SimpleDoubleKeyframe &k : Param(self).keyframes)
    if (k.time == time) return new SimpleDoubleKeyframe(k);
  return nullptr;
}

unsigned int CSharp_InterpolatingDoubleParameter_SetValueInRange__SWIG_0(void *self, void *parameterRange, int64_t parameterRampTime, double value, unsigned int removeKeyframesWithSameValue) {
  if (IsNull(parameterRange, "parameterRange")) return false;
  const CSTimeRange range = *static_cast<const CSTimeRange *>(parameterRange);
  if (range.duration <= 0) return false;
  InterpolatingParam &param = Param(self);
  const int64_t end = range.start + range.duration;
  int64_t ramp = parameterRampTime == AUTORAMP ? range.duration / 10 : parameterRampTime;
  ramp = std::max<int64_t>(1, std::min(ramp, range.duration / 2));
  const double valueAtStart = param.ValueAtTime(range.start), valueAtEnd = param.ValueAtTime(end);
  std::vector<SimpleDoubleKeyframe> &keys = param.keyframes;
  keys.erase(std::remove_if(keys.begin(), keys.end(),
                            [&](const SimpleDoubleKeyframe &k) { return k.time >= range.start && k.time <= end; }),
             keys.end());
  param.SetKeyframe(range.start, valueAtStart);
  param.SetKeyframe(range.start + ramp, value);
  param.SetKeyframe(end - ramp, value);
  param.SetKeyframe(end, valueAtEnd);
  if (removeKeyframesWithSameValue) {
    std::vector<SimpleDoubleKeyframe> kept;
    for (size_t i = 0; i < keys.size(); ++i) {
      bool sameAsPrevious = i == 0 || keys[i - 1].value == keys[i].value;
      bool sameAsNext = i + 1 == keys.size() || keys[i + 1].value == keys[i].value;
      if (!(sameAsPrevious && sameAsNext)) kept.push_back(keys[i]);
    }
    if (kept.empty()) param.value = keys.front().value;
    keys = kept;
  }
  return true;
}

unsigned int CSharp_InterpolatingDoubleParameter_SetValueInRange__SWIG_1(void *self, void *parameterRange, int64_t parameterRampTime, double value) {
  return CSharp_InterpolatingDoubleParameter_SetValueInRange__SWIG_0(self, parameterRange, parameterRampTime, value, true);
}

// A parameter under a parametric shows its normalized values in percent.

unsigned int CSharp_InterpolatingDoubleParameter_HasParameterValueConverter(void *self) {
  return static_cast<InterpolatingDoubleParameter *>(self)->parametricStart.has_value();
}

double CSharp_InterpolatingDoubleParameter_ConvertStringToNormalizedValue(void *self, const char *stringValue) {
  if (IsNull(stringValue, "stringValue") || !HasConverter(self)) return 0;
  char *rest = nullptr;
  double percent = strtod(stringValue, &rest);
  if (rest == stringValue || strcmp(rest, "%") != 0) {
    applicationException("Not a percentage");
    return 0;
  }
  return percent / 100;
}

char *CSharp_InterpolatingDoubleParameter_ConvertNormalizedToStringValue(void *self, double normalizedValue) {
  if (!HasConverter(self)) return nullptr;
  char text[64];
  snprintf(text, sizeof text, "%g%%", normalizedValue * 100);
  return CopyString(text);
}

}
