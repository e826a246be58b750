// Stand-in for the native chemistry engine "ChemScript15", which can't be had here. It is a small
// working replacement, built into libChemScript15.so, that serves the entry points declared in
// src/ChemScriptPINVOKE.cs and hands the chemistry to RDKit: SMILES parsing, the maximum common
// substructure (FMCS) and the element table. The object model follows ../shared/design.md.
#include <GraphMol/FMCS/FMCS.h>
#include <GraphMol/PeriodicTable.h>
#include <GraphMol/RDKitBase.h>
#include <GraphMol/SmilesParse/SmilesParse.h>
#include <GraphMol/SmilesParse/SmilesWrite.h>
#include <GraphMol/Substruct/SubstructMatch.h>
#include <RDGeneral/RDLog.h>

#include <array>
#include <atomic>
#include <cstdio>
#include <cstring>
#include <memory>
#include <sstream>
#include <string>
#include <tuple>
#include <typeinfo>
#include <utility>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace {

// The kinds of error the managed side turns into exceptions.
enum ErrorKind { NullArgument = 0, BadArgument = 1, Invalidated = 2 };

struct Error {
  int kind;
  std::string message;
};

typedef void (*ErrorCallback)(int kind, const char *message);
ErrorCallback errorCallback = nullptr;

// Runs one entry point; an error goes to the callback and a zero value is returned instead.
template <class F>
auto guard(F f) -> decltype(f()) {
  try {
    return f();
  } catch (const Error &e) {
    if (errorCallback) errorCallback(e.kind, e.message.c_str());
  } catch (const std::exception &e) {
    if (errorCallback) errorCallback(BadArgument, e.what());
  }
  return decltype(f())();
}

// A native object of a ChemScriptBase kind: counted, and comparable and copyable by value.
struct Object {
  std::atomic<int> refs{0};
  bool invalid = false;
  Object() {}
  Object(const Object &) {}
  Object &operator=(const Object &) { return *this; }
  virtual ~Object() {}
  virtual Object *clone() const = 0;
  // Both take an object of this one's kind.
  virtual void assign(const Object &other) = 0;
  virtual bool same(const Object &other) const = 0;
};

void hold(Object *o) { ++o->refs; }

void release(Object *o) {
  if (o && --o->refs <= 0) delete o;
}

template <class T>
void holdAll(const std::vector<T *> &v) {
  for (T *o : v) hold(o);
}

template <class T>
void releaseAll(const std::vector<T *> &v) {
  for (T *o : v) release(o);
}

// Each kind gives its value() to compare and setValue() to copy it.
template <class T>
struct Kind : Object {
  Object *clone() const override { return new T(static_cast<const T &>(*this)); }
  void assign(const Object &other) override {
    static_cast<T &>(*this).setValue(static_cast<const T &>(other));
  }
  bool same(const Object &other) const override {
    return static_cast<const T &>(*this).value() == static_cast<const T &>(other).value();
  }
};

template <class T>
T *cast(void *p) {
  if (!p) throw Error{NullArgument, "null object"};
  T *t = dynamic_cast<T *>(static_cast<Object *>(p));
  if (!t) throw Error{BadArgument, "an object of another kind"};
  return t;
}

// The object a call is made on: it must not be invalidated.
template <class T>
T *self(void *p) {
  T *t = cast<T>(p);
  if (t->invalid) throw Error{Invalidated, "the object is invalidated"};
  return t;
}

const char *text(const char *s) {
  if (!s) throw Error{NullArgument, "null string"};
  return s;
}

char *dup(const std::string &s) { return strdup(s.c_str()); }

// --- Periodic table ---

struct Element : Kind<Element> {
  int atomicNo;
  explicit Element(int z) : atomicNo(z) {}
  int value() const { return atomicNo; }
  void setValue(const Element &o) { atomicNo = o.atomicNo; }
};

// Every element of RDKit's table from atomic number 1, each held for the life of the library.
const std::vector<Element *> &elements() {
  static const std::vector<Element *> table = [] {
    std::vector<Element *> v;
    RDLog::LogStateSetter quiet;
    const RDKit::PeriodicTable *pt = RDKit::PeriodicTable::getTable();
    for (int z = 1;; ++z) {
      try {
        pt->getElementSymbol(z);
      } catch (...) {
        break;
      }
      v.push_back(new Element(z));
      hold(v.back());
    }
    return v;
  }();
  return table;
}

Element *elementBySymbol(const std::string &symbol) {
  for (Element *e : elements())
    if (RDKit::PeriodicTable::getTable()->getElementSymbol(e->atomicNo) == symbol) return e;
  return nullptr;
}

std::string symbolOf(int z) {
  return z >= 1 && z <= (int)elements().size() ? RDKit::PeriodicTable::getTable()->getElementSymbol(z) : "*";
}

// --- Points and atoms ---

struct Point : Kind<Point> {
  double x, y, z;
  Point(double x, double y, double z) : x(x), y(y), z(z) {}
  std::tuple<double, double, double> value() const { return std::make_tuple(x, y, z); }
  void setValue(const Point &o) { x = o.x, y = o.y, z = o.z; }
};

// Radical codes as the managed enum numbers them.
enum { RadicalNone = 0, Doublet = 1, Singlet = 2, Triplet = 3 };

struct Atom : Kind<Atom> {
  int atomicNo = 0, charge = 0, radical = RadicalNone;
  bool placed = false;
  double x = 0, y = 0, z = 0;
  int id = 0, mapNo = 0;

  std::tuple<int, int, int, bool, double, double, double> value() const {
    return std::make_tuple(atomicNo, charge, radical, placed, x, y, z);
  }
  void setValue(const Atom &o) {
    atomicNo = o.atomicNo, charge = o.charge, radical = o.radical;
    placed = o.placed, x = o.x, y = o.y, z = o.z;
  }
  std::string name() const { return symbolOf(atomicNo) + std::to_string(id); }
  void place(double px, double py, double pz) { placed = true, x = px, y = py, z = pz; }
};

// --- Structures ---

struct Structure : Kind<Structure> {
  RDKit::RWMol mol;          // the bonds, and each atom as it was read
  std::vector<Atom *> atoms; // atoms[i] stands for mol's atom i, each held

  explicit Structure(const RDKit::ROMol &m) : mol(m) {
    for (RDKit::Atom *a : mol.atoms()) {
      Atom *atom = new Atom();
      atom->atomicNo = a->getAtomicNum();
      atom->charge = a->getFormalCharge();
      unsigned radicals = a->getNumRadicalElectrons();
      atom->radical = radicals == 1 ? Doublet : radicals == 2 ? Triplet : RadicalNone;
      atom->id = a->getIdx() + 1;
      atom->mapNo = a->getAtomMapNum();
      a->setAtomMapNum(0);
      hold(atom);
      atoms.push_back(atom);
    }
  }
  Structure(const Structure &o) : Kind<Structure>(o), mol(o.mol) { copyAtoms(o); }
  ~Structure() { releaseAll(atoms); }

  void copyAtoms(const Structure &o) {
    std::vector<Atom *> old = atoms;
    atoms.clear();
    for (Atom *a : o.atoms) atoms.push_back(static_cast<Atom *>(a->clone()));
    holdAll(atoms);
    releaseAll(old);
  }

  // The molecule with its atoms as they are now.
  RDKit::RWMol current() const {
    RDKit::RWMol m(mol);
    for (size_t i = 0; i < atoms.size(); ++i) {
      RDKit::Atom *a = m.getAtomWithIdx(i);
      a->setAtomicNum(atoms[i]->atomicNo);
      a->setFormalCharge(atoms[i]->charge);
      int radical = atoms[i]->radical;
      a->setNumRadicalElectrons(radical == Doublet ? 1 : radical == Singlet || radical == Triplet ? 2 : 0);
    }
    m.updatePropertyCache(false);
    return m;
  }

  std::string value() const { return RDKit::MolToSmiles(current()); }
  void setValue(const Structure &o) {
    mol = o.mol;
    copyAtoms(o);
  }
};

// Pairs of bond indices: a common bond and the bond it matches in one input structure.
struct BondMap : Kind<BondMap> {
  std::vector<std::pair<int, int>> pairs;
  explicit BondMap(const std::vector<std::pair<int, int>> &p) : pairs(p) {}
  const std::vector<std::pair<int, int>> &value() const { return pairs; }
  void setValue(const BondMap &o) { pairs = o.pairs; }
};

// A largest common substructure: the common structure, and for its atom i the atoms m1[i] and
// m2[i] it matches in the two input structures (all held).
struct CommonResult : Kind<CommonResult> {
  Structure *common;
  std::vector<Atom *> m1, m2;
  std::vector<std::pair<int, int>> b1, b2;

  CommonResult(Structure *c, const std::vector<Atom *> &a1, const std::vector<Atom *> &a2)
      : common(c), m1(a1), m2(a2) {
    hold(common);
    holdAll(m1);
    holdAll(m2);
  }
  CommonResult(const CommonResult &o)
      : CommonResult(static_cast<Structure *>(o.common->clone()), o.m1, o.m2) {
    b1 = o.b1, b2 = o.b2;
  }
  ~CommonResult() {
    release(common);
    releaseAll(m1);
    releaseAll(m2);
  }

  std::string value() const { return common->value(); }
  void setValue(const CommonResult &o) {
    common->setValue(*o.common);
    holdAll(o.m1);
    holdAll(o.m2);
    releaseAll(m1);
    releaseAll(m2);
    m1 = o.m1, m2 = o.m2, b1 = o.b1, b2 = o.b2;
  }
};

// The match of an FMCS query in a molecule: molecule atom index by query atom index.
std::vector<int> matchOf(const RDKit::ROMol &mol, const RDKit::ROMol &query) {
  RDKit::MatchVectType match;
  if (!RDKit::SubstructMatch(mol, query, match)) throw Error{BadArgument, "no match of the common substructure"};
  std::vector<int> atomOf(query.getNumAtoms());
  for (const auto &p : match) atomOf[p.first] = p.second;
  return atomOf;
}

CommonResult *compute(void *p1, void *p2, const unsigned *timeout) {
  Structure *s1 = cast<Structure>(p1), *s2 = cast<Structure>(p2);
  RDKit::RWMol c1 = s1->current(), c2 = s2->current();
  RDKit::MCSParameters params;
  if (timeout) params.Timeout = *timeout;
  std::vector<RDKit::ROMOL_SPTR> mols{boost::make_shared<RDKit::ROMol>(c1),
                                      boost::make_shared<RDKit::ROMol>(c2)};
  RDKit::MCSResult res = RDKit::findMCS(mols, &params);
  if (res.NumAtoms == 0 || !res.QueryMol) return nullptr;
  const RDKit::ROMol &query = *res.QueryMol;
  std::vector<int> at1 = matchOf(c1, query), at2 = matchOf(c2, query);

  RDKit::RWMol frag;
  for (int i : at1) frag.addAtom(c1.getAtomWithIdx(i)->copy(), true, true);
  std::vector<std::pair<int, int>> b1, b2;
  for (const RDKit::Bond *qb : query.bonds()) {
    unsigned a = qb->getBeginAtomIdx(), b = qb->getEndAtomIdx();
    const RDKit::Bond *bond1 = c1.getBondBetweenAtoms(at1[a], at1[b]);
    const RDKit::Bond *bond2 = c2.getBondBetweenAtoms(at2[a], at2[b]);
    unsigned n = frag.addBond(a, b, bond1->getBondType());
    frag.getBondWithIdx(n - 1)->setIsAromatic(bond1->getIsAromatic());
    b1.emplace_back(n - 1, bond1->getIdx());
    b2.emplace_back(n - 1, bond2->getIdx());
  }
  frag.updatePropertyCache(false);
  RDKit::MolOps::findSSSR(frag);

  Structure *common = new Structure(frag);
  std::vector<Atom *> m1, m2;
  for (size_t i = 0; i < at1.size(); ++i) {
    *common->atoms[i] = *s1->atoms[at1[i]];
    common->atoms[i]->id = i + 1;
    m1.push_back(s1->atoms[at1[i]]);
    m2.push_back(s2->atoms[at2[i]]);
  }
  CommonResult *result = new CommonResult(common, m1, m2);
  result->b1 = b1, result->b2 = b2;
  return result;
}

// --- Plain objects, made by new_X and freed by delete_X ---

// Atom to atom, in insertion order; holds each atom in it.
struct AtomMap {
  std::vector<std::pair<Atom *, Atom *>> items;
  AtomMap() {}
  AtomMap(const AtomMap &o) : items(o.items) {
    for (auto &kv : items) hold(kv.first), hold(kv.second);
  }
  ~AtomMap() { clear(); }
  void clear() {
    for (auto &kv : items) release(kv.first), release(kv.second);
    items.clear();
  }
  std::vector<std::pair<Atom *, Atom *>>::iterator find(Atom *key) {
    auto it = items.begin();
    while (it != items.end() && it->first != key) ++it;
    return it;
  }
  void add(Atom *key, Atom *value) {
    hold(key), hold(value);
    items.emplace_back(key, value);
  }
};

AtomMap *atomMap(void *p) {
  if (!p) throw Error{NullArgument, "null object"};
  return static_cast<AtomMap *>(p);
}

AtomMap *mapOf(const std::vector<Atom *> &keys, const std::vector<Atom *> &values) {
  AtomMap *map = new AtomMap();
  for (size_t i = 0; i < keys.size(); ++i) map->add(keys[i], values[i]);
  return map;
}

struct NameOptions {
  bool treatingStopwords = false;
};

NameOptions *nameOptions(void *p) {
  if (!p) throw Error{NullArgument, "null object"};
  return static_cast<NameOptions *>(p);
}

// --- Normalization options ---

#define SWITCHES(X)                                                                               \
  X(RemoveRTable) X(RemoveRxnCenters) X(RemoveTextAtoms) X(ProvideMissingCoords) X(RemoveValence) \
  X(RemoveIsotopy) X(AnonList) X(Delrep) X(RemoveNonGraphStereo) X(RemoveWedge)                   \
  X(StripEitherDoubleBond) X(StripEitherSingleBond) X(RemoveLabel) X(Thiazole) X(Dekekulize)      \
  X(Diazo_a) X(Diazo_b) X(NeutralDiazo_fg) X(Isonitrile_fg) X(Azide) X(R3NO_b) X(MergeCharges)    \
  X(CreatedDelRep_1) X(CreatedDelRep_2) X(CollapseZwitterion) X(XMinusToX_fg)                     \
  X(FeaturelessHydrogens) X(Dative) X(DativeToDouble) X(MoveChargeFromCarbon) X(CleaveIntoSalts)  \
  X(MergeMetalSalts) X(ExpandStoichiometry) X(ConsolidateStoichiometry)

#define SWITCH_INDEX(name) Switch_##name,
#define SWITCH_NAME(name) #name,
enum { SWITCHES(SWITCH_INDEX) SwitchCount };
const char *const switchNames[] = {SWITCHES(SWITCH_NAME)};

struct NormOptions : Kind<NormOptions> {
  std::array<bool, SwitchCount> switches{};
  const std::array<bool, SwitchCount> &value() const { return switches; }
  void setValue(const NormOptions &o) { switches = o.switches; }
  std::string listing() const {
    std::ostringstream out;
    for (int i = 0; i < SwitchCount; ++i)
      out << switchNames[i] << " = " << (switches[i] ? "true" : "false") << "\n";
    return out.str();
  }
};

}  // namespace

EXPORT void RegisterErrorCallback(ErrorCallback callback) { errorCallback = callback; }

// --- ChemScriptBase: counts, values, invalidation, messages ---

EXPORT void ChemScriptBase_AddReference(void *p) {
  guard([&] { hold(cast<Object>(p)); });
}

EXPORT void ChemScriptBase_RemoveReference__SWIG_0(void *p, unsigned lockMem) {
  guard([&] {
    Object *o = cast<Object>(p);
    if (lockMem) --o->refs;
    else release(o);
  });
}

EXPORT void ChemScriptBase_RemoveReference__SWIG_1(void *p) {
  guard([&] { release(cast<Object>(p)); });
}

EXPORT int ChemScriptBase_RefCount(void *p) {
  return guard([&] { return cast<Object>(p)->refs.load(); });
}

EXPORT int ChemScriptBase_GetReferenceCount(void *p) { return ChemScriptBase_RefCount(p); }

EXPORT void delete_ChemScriptBase(void *p) { release(static_cast<Object *>(p)); }
EXPORT void delete_Atom(void *p) { delete_ChemScriptBase(p); }
EXPORT void delete_NormOptions(void *p) { delete_ChemScriptBase(p); }
EXPORT void delete_PeriodicTable(void *p) { delete_ChemScriptBase(p); }
EXPORT void delete_LargestCommonSubstructure(void *p) { delete_ChemScriptBase(p); }

EXPORT void *new_ChemScriptBase__SWIG_2(void *other) {
  return guard([&] { return (void *)cast<Object>(other)->clone(); });
}

EXPORT void *ChemScriptBase_opAssign(void *p, void *other) {
  return guard([&] {
    Object *o = self<Object>(p), *from = cast<Object>(other);
    if (typeid(*o) != typeid(*from)) throw Error{BadArgument, "an object of another kind"};
    o->assign(*from);
    return (void *)o;
  });
}

EXPORT unsigned ChemScriptBase_opIsEqual(void *p, void *other) {
  return guard([&] {
    Object *o = self<Object>(p), *to = cast<Object>(other);
    return (unsigned)(typeid(*o) == typeid(*to) && o->same(*to));
  });
}

EXPORT unsigned ChemScriptBase_opIsDiff(void *p, void *other) {
  return guard([&] { return (unsigned)!ChemScriptBase_opIsEqual(p, other); });
}

EXPORT void ChemScriptBase_Invalidate(void *p) {
  guard([&] { self<Object>(p)->invalid = true; });
}

EXPORT void ChemScriptBase_PrintMessage__SWIG_0(const char *message, unsigned ignoreVerbosity) {
  guard([&] {
    std::printf("%s\n", text(message));
    std::fflush(stdout);
  });
}

EXPORT void ChemScriptBase_PrintMessage__SWIG_1(const char *message) {
  ChemScriptBase_PrintMessage__SWIG_0(message, 0);
}

// --- NormOptions ---

EXPORT void *new_NormOptions() { return static_cast<Object *>(new NormOptions()); }

#define SWITCH_ACCESSORS(name)                                                  \
  EXPORT unsigned NormOptions_##name##_get(void *p) {                           \
    return guard([&] { return (unsigned)self<NormOptions>(p)->switches[Switch_##name]; }); \
  }                                                                             \
  EXPORT void NormOptions_##name##_set(void *p, unsigned value) {               \
    guard([&] { self<NormOptions>(p)->switches[Switch_##name] = value != 0; }); \
  }
SWITCHES(SWITCH_ACCESSORS)

EXPORT char *NormOptions_ToString(void *p) {
  return guard([&] { return dup(self<NormOptions>(p)->listing()); });
}

EXPORT void NormOptions_List(void *p) {
  guard([&] {
    std::fputs(self<NormOptions>(p)->listing().c_str(), stdout);
    std::fflush(stdout);
  });
}

// --- NameToStructureOptions ---

EXPORT void *new_NameToStructureOptions() { return new NameOptions(); }
EXPORT void delete_NameToStructureOptions(void *p) { delete static_cast<NameOptions *>(p); }

EXPORT unsigned NameToStructureOptions_GetTreatingStopwords(void *p) {
  return guard([&] { return (unsigned)nameOptions(p)->treatingStopwords; });
}

EXPORT void NameToStructureOptions_SetTreatingStopwords(void *p, unsigned value) {
  guard([&] { nameOptions(p)->treatingStopwords = value != 0; });
}

// --- PeriodicTable ---

EXPORT int PeriodicTable_ElementCount() {
  return guard([&] { return (int)elements().size(); });
}

EXPORT void *PeriodicTable_GetElement__SWIG_0(int atomicNo) {
  return guard([&] {
    const std::vector<Element *> &table = elements();
    return atomicNo >= 1 && atomicNo <= (int)table.size() ? (void *)table[atomicNo - 1] : nullptr;
  });
}

EXPORT void *PeriodicTable_GetElement__SWIG_1(const char *symbol) {
  return guard([&] { return (void *)elementBySymbol(text(symbol)); });
}

// --- StructureData ---

EXPORT void *StructureData_LoadData(const char *smiles) {
  return guard([&]() -> void * {
    std::string s = text(smiles);
    RDLog::LogStateSetter quiet;
    std::unique_ptr<RDKit::RWMol> mol;
    try {
      mol.reset(RDKit::SmilesToMol(s));
    } catch (const std::exception &) {
    }
    return mol ? static_cast<Object *>(new Structure(*mol)) : nullptr;
  });
}

// --- Atom ---

EXPORT int Atom_ID_get(void *p) {
  return guard([&] { return self<Atom>(p)->id; });
}

EXPORT char *Atom_Name_get(void *p) {
  return guard([&] { return dup(self<Atom>(p)->name()); });
}

EXPORT char *Atom_Element_get(void *p) {
  return guard([&] { return dup(symbolOf(self<Atom>(p)->atomicNo)); });
}

EXPORT void Atom_Element_set(void *p, const char *symbol) {
  guard([&] {
    Atom *a = self<Atom>(p);
    Element *e = elementBySymbol(text(symbol));
    if (!e) throw Error{BadArgument, std::string("unknown element symbol: ") + symbol};
    a->atomicNo = e->atomicNo;
  });
}

EXPORT int Atom_FormalCharge_get(void *p) {
  return guard([&] { return self<Atom>(p)->charge; });
}

EXPORT void Atom_FormalCharge_set(void *p, int charge) {
  guard([&] { self<Atom>(p)->charge = charge; });
}

EXPORT int Atom_RadicalCode_get(void *p) {
  return guard([&] { return self<Atom>(p)->radical; });
}

EXPORT void Atom_RadicalCode_set(void *p, int code) {
  guard([&] { self<Atom>(p)->radical = code; });
}

EXPORT int Atom_CdxIdAsReadFromFile_get(void *p) {
  return guard([&] { return self<Atom>(p)->mapNo; });
}

EXPORT int Atom_CdxIdAsWrittenToFile_get(void *p) {
  return guard([&] {
    Atom *a = self<Atom>(p);
    return a->mapNo ? a->mapNo : a->id;
  });
}

EXPORT void *Atom_GetCartesian(void *p) {
  return guard([&]() -> void * {
    Atom *a = self<Atom>(p);
    return a->placed ? static_cast<Object *>(new Point(a->x, a->y, a->z)) : nullptr;
  });
}

EXPORT void Atom_SetCartesian__SWIG_0(void *p, double x, double y, double z) {
  guard([&] {
    self<Atom>(p)->place(x, y, z);
  });
}

EXPORT void Atom_SetCartesian__SWIG_1(void *p, void *point) {
  guard([&] {
    Atom *a = self<Atom>(p);
    Point *pt = cast<Point>(point);
    a->place(pt->x, pt->y, pt->z);
  });
}

EXPORT char *Atom_ToString(void *p) {
  return guard([&] {
    Atom *a = self<Atom>(p);
    std::ostringstream out;
    out << a->name() << ' ' << symbolOf(a->atomicNo) << ' ' << a->charge;
    if (a->placed) out << " (" << a->x << ", " << a->y << ", " << a->z << ")";
    return dup(out.str());
  });
}

// --- LargestCommonSubstructure ---

EXPORT void *LargestCommonSubstructure_Compute__SWIG_0(void *s1, void *s2, int timeout) {
  unsigned seconds = timeout;
  return guard([&] { return (void *)static_cast<Object *>(compute(s1, s2, &seconds)); });
}

EXPORT void *LargestCommonSubstructure_Compute__SWIG_1(void *s1, void *s2) {
  return guard([&] { return (void *)static_cast<Object *>(compute(s1, s2, nullptr)); });
}

EXPORT void *LargestCommonSubstructure_CommonSubstructure(void *p) {
  return guard([&] { return (void *)static_cast<Object *>(self<CommonResult>(p)->common); });
}

EXPORT void *LargestCommonSubstructure_AtomMapM1(void *p) {
  return guard([&] {
    CommonResult *r = self<CommonResult>(p);
    return (void *)mapOf(r->common->atoms, r->m1);
  });
}

EXPORT void *LargestCommonSubstructure_AtomMapM2(void *p) {
  return guard([&] {
    CommonResult *r = self<CommonResult>(p);
    return (void *)mapOf(r->common->atoms, r->m2);
  });
}

EXPORT void *LargestCommonSubstructure_BondMapM1(void *p) {
  return guard([&] { return (void *)static_cast<Object *>(new BondMap(self<CommonResult>(p)->b1)); });
}

EXPORT void *LargestCommonSubstructure_BondMapM2(void *p) {
  return guard([&] { return (void *)static_cast<Object *>(new BondMap(self<CommonResult>(p)->b2)); });
}

// --- AtomAtomMap ---

EXPORT void *new_AtomAtomMap__SWIG_0() { return new AtomMap(); }

EXPORT void *new_AtomAtomMap__SWIG_1(void *other) {
  return guard([&] { return (void *)new AtomMap(*atomMap(other)); });
}

EXPORT void delete_AtomAtomMap(void *p) { delete static_cast<AtomMap *>(p); }

EXPORT unsigned AtomAtomMap_size(void *p) {
  return guard([&] { return (unsigned)atomMap(p)->items.size(); });
}

EXPORT unsigned AtomAtomMap_empty(void *p) {
  return guard([&] { return (unsigned)atomMap(p)->items.empty(); });
}

EXPORT void AtomAtomMap_Clear(void *p) {
  guard([&] { atomMap(p)->clear(); });
}

EXPORT void *AtomAtomMap_getitem(void *p, void *key) {
  return guard([&] {
    AtomMap *m = atomMap(p);
    auto it = m->find(cast<Atom>(key));
    return it == m->items.end() ? nullptr : (void *)static_cast<Object *>(it->second);
  });
}

EXPORT void AtomAtomMap_setitem(void *p, void *key, void *value) {
  guard([&] {
    AtomMap *m = atomMap(p);
    Atom *k = cast<Atom>(key), *v = cast<Atom>(value);
    auto it = m->find(k);
    if (it == m->items.end()) {
      m->add(k, v);
    } else {
      hold(v);
      release(it->second);
      it->second = v;
    }
  });
}

EXPORT unsigned AtomAtomMap_ContainsKey(void *p, void *key) {
  return guard([&] {
    AtomMap *m = atomMap(p);
    return (unsigned)(m->find(cast<Atom>(key)) != m->items.end());
  });
}

EXPORT void AtomAtomMap_Add(void *p, void *key, void *value) {
  guard([&] {
    AtomMap *m = atomMap(p);
    Atom *k = cast<Atom>(key), *v = cast<Atom>(value);
    if (m->find(k) != m->items.end()) throw Error{BadArgument, "the key is already in the map"};
    m->add(k, v);
  });
}

EXPORT unsigned AtomAtomMap_Remove(void *p, void *key) {
  return guard([&] {
    AtomMap *m = atomMap(p);
    auto it = m->find(cast<Atom>(key));
    if (it == m->items.end()) return 0u;
    Atom *k = it->first, *v = it->second;
    m->items.erase(it);
    release(k), release(v);
    return 1u;
  });
}

EXPORT void *AtomAtomMap_create_iterator_begin(void *p) {
  return guard([&] {
    atomMap(p);
    return (void *)new size_t(0);
  });
}

EXPORT void *AtomAtomMap_get_next_key(void *p, void *iterator) {
  return guard([&] {
    AtomMap *m = atomMap(p);
    size_t &i = *static_cast<size_t *>(iterator);
    return i < m->items.size() ? (void *)static_cast<Object *>(m->items[i++].first) : nullptr;
  });
}

EXPORT void AtomAtomMap_destroy_iterator(void *p, void *iterator) {
  delete static_cast<size_t *>(iterator);
}
