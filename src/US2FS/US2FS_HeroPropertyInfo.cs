/*
 * Holds a hero's full numeric property set together with its soldier's id, level and stats, and
 * converts it to and from a fixed 164-byte ALProtocolBuf body. There are no strings, so the size
 * never depends on the values: 6 ints and 35 floats at 4 bytes each. PutUnzipBuf and ReadUnzipBuf
 * walk the fields in one shared order, with the int fields at fixed points between the floats. The
 * package methods either put the two order bytes (both 0) in front or handle the body alone.
 */
namespace US2FS {
	public class US2FS_HeroPropertyInfo : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// The four leading ints occupy body bytes 0 to 15, in this declared order.
		/// </summary>
		private int id;
		private int lvl;
		private int starLvl;
		private int grade;
		/// <summary>
		/// Thirty floats, from hp through finalDmgReduction, follow at body bytes 16 to 135; their
		/// wire order is the declaration order here.
		/// </summary>
		private float hp;
		private float hpMax;
		private float atkRange;
		private float strength;
		private float intellect;
		private float physique;
		private float troops;
		private float maxTroops;
		private float heroPhyAtk;
		private float heroMagAtk;
		private float heroPhyDef;
		private float heroMagDef;
		private float anger;
		private float atkSpeed;
		private float moveSpeed;
		private float dodgeValue;
		private float critValue;
		private float percisionValue;
		private float critResistValue;
		private float critDamagePer;
		private float physDmgBounus;
		private float physDmgReduction;
		private float magicDmgBounus;
		private float magicDmgReduction;
		private float normalAtkDmgBounus;
		private float normalAtkDmgReduction;
		private float skillDmgBounus;
		private float skillDmgReduction;
		private float finalDmgBounus;
		private float finalDmgReduction;
		/// <summary>
		/// The two soldier ints sit at body bytes 136 to 143, between the hero floats and the
		/// soldier floats, so they must be read with getInt, not getFloat.
		/// </summary>
		private int soldierId;
		private int soldierLvl;
		/// <summary>
		/// The five soldier floats end the body at bytes 144 to 163.
		/// </summary>
		private float soldierHp;
		private float soldierPhyAtk;
		private float soldierMagAtk;
		private float soldierPhyDef;
		private float soldierMagDef;
		/// <summary>
		/// Every field starts at zero, so an instance sent before any setter call carries zero for
		/// all 41 values.
		/// </summary>
		public US2FS_HeroPropertyInfo() {
			this.id = 0;
			this.lvl = 0;
			this.starLvl = 0;
			this.grade = 0;
			this.hp = 0f;
			this.hpMax = 0f;
			this.atkRange = 0f;
			this.strength = 0f;
			this.intellect = 0f;
			this.physique = 0f;
			this.troops = 0f;
			this.maxTroops = 0f;
			this.heroPhyAtk = 0f;
			this.heroMagAtk = 0f;
			this.heroPhyDef = 0f;
			this.heroMagDef = 0f;
			this.anger = 0f;
			this.atkSpeed = 0f;
			this.moveSpeed = 0f;
			this.dodgeValue = 0f;
			this.critValue = 0f;
			this.percisionValue = 0f;
			this.critResistValue = 0f;
			this.critDamagePer = 0f;
			this.physDmgBounus = 0f;
			this.physDmgReduction = 0f;
			this.magicDmgBounus = 0f;
			this.magicDmgReduction = 0f;
			this.normalAtkDmgBounus = 0f;
			this.normalAtkDmgReduction = 0f;
			this.skillDmgBounus = 0f;
			this.skillDmgReduction = 0f;
			this.finalDmgBounus = 0f;
			this.finalDmgReduction = 0f;
			this.soldierId = 0;
			this.soldierLvl = 0;
			this.soldierHp = 0f;
			this.soldierPhyAtk = 0f;
			this.soldierMagAtk = 0f;
			this.soldierPhyDef = 0f;
			this.soldierMagDef = 0f;
		}
		/// <summary>
		/// Order bytes 0 and 0, the same values makeFullPackage writes as its header; change both
		/// together.
		/// </summary>
		public byte getMainOrder() {
			return 0;
		}
		public byte getSubOrder() {
			return 0;
		}
		/// <summary>
		/// Accessors store and return values as given; nothing checks ranges or relations between
		/// fields.
		/// </summary>
		public int getId() {
			return this.id;
		}
		public void setId(int _id) {
			this.id = _id;
		}
		public int getLvl() {
			return this.lvl;
		}
		public void setLvl(int _lvl) {
			this.lvl = _lvl;
		}
		public int getStarLvl() {
			return this.starLvl;
		}
		public void setStarLvl(int _starLvl) {
			this.starLvl = _starLvl;
		}
		public int getGrade() {
			return this.grade;
		}
		public void setGrade(int _grade) {
			this.grade = _grade;
		}
		public float getHp() {
			return this.hp;
		}
		/// <summary>
		/// hp and hpMax are set independently, so nothing here keeps hp at or below hpMax.
		/// </summary>
		public void setHp(float _hp) {
			this.hp = _hp;
		}
		public float getHpMax() {
			return this.hpMax;
		}
		public void setHpMax(float _hpMax) {
			this.hpMax = _hpMax;
		}
		public float getAtkRange() {
			return this.atkRange;
		}
		public void setAtkRange(float _atkRange) {
			this.atkRange = _atkRange;
		}
		public float getStrength() {
			return this.strength;
		}
		public void setStrength(float _strength) {
			this.strength = _strength;
		}
		public float getIntellect() {
			return this.intellect;
		}
		public void setIntellect(float _intellect) {
			this.intellect = _intellect;
		}
		public float getPhysique() {
			return this.physique;
		}
		public void setPhysique(float _physique) {
			this.physique = _physique;
		}
		public float getTroops() {
			return this.troops;
		}
		/// <summary>
		/// troops and maxTroops are likewise independent floats.
		/// </summary>
		public void setTroops(float _troops) {
			this.troops = _troops;
		}
		public float getMaxTroops() {
			return this.maxTroops;
		}
		public void setMaxTroops(float _maxTroops) {
			this.maxTroops = _maxTroops;
		}
		/// <summary>
		/// The hero attack and defense values are kept apart from the soldier ones at the end of
		/// the record; both sets travel in the same message.
		/// </summary>
		public float getHeroPhyAtk() {
			return this.heroPhyAtk;
		}
		public void setHeroPhyAtk(float _heroPhyAtk) {
			this.heroPhyAtk = _heroPhyAtk;
		}
		public float getHeroMagAtk() {
			return this.heroMagAtk;
		}
		public void setHeroMagAtk(float _heroMagAtk) {
			this.heroMagAtk = _heroMagAtk;
		}
		public float getHeroPhyDef() {
			return this.heroPhyDef;
		}
		public void setHeroPhyDef(float _heroPhyDef) {
			this.heroPhyDef = _heroPhyDef;
		}
		public float getHeroMagDef() {
			return this.heroMagDef;
		}
		public void setHeroMagDef(float _heroMagDef) {
			this.heroMagDef = _heroMagDef;
		}
		public float getAnger() {
			return this.anger;
		}
		public void setAnger(float _anger) {
			this.anger = _anger;
		}
		public float getAtkSpeed() {
			return this.atkSpeed;
		}
		public void setAtkSpeed(float _atkSpeed) {
			this.atkSpeed = _atkSpeed;
		}
		public float getMoveSpeed() {
			return this.moveSpeed;
		}
		public void setMoveSpeed(float _moveSpeed) {
			this.moveSpeed = _moveSpeed;
		}
		public float getDodgeValue() {
			return this.dodgeValue;
		}
		public void setDodgeValue(float _dodgeValue) {
			this.dodgeValue = _dodgeValue;
		}
		public float getCritValue() {
			return this.critValue;
		}
		public void setCritValue(float _critValue) {
			this.critValue = _critValue;
		}
		public float getPercisionValue() {
			return this.percisionValue;
		}
		public void setPercisionValue(float _percisionValue) {
			this.percisionValue = _percisionValue;
		}
		public float getCritResistValue() {
			return this.critResistValue;
		}
		public void setCritResistValue(float _critResistValue) {
			this.critResistValue = _critResistValue;
		}
		public float getCritDamagePer() {
			return this.critDamagePer;
		}
		public void setCritDamagePer(float _critDamagePer) {
			this.critDamagePer = _critDamagePer;
		}
		public float getPhysDmgBounus() {
			return this.physDmgBounus;
		}
		public void setPhysDmgBounus(float _physDmgBounus) {
			this.physDmgBounus = _physDmgBounus;
		}
		public float getPhysDmgReduction() {
			return this.physDmgReduction;
		}
		public void setPhysDmgReduction(float _physDmgReduction) {
			this.physDmgReduction = _physDmgReduction;
		}
		public float getMagicDmgBounus() {
			return this.magicDmgBounus;
		}
		public void setMagicDmgBounus(float _magicDmgBounus) {
			this.magicDmgBounus = _magicDmgBounus;
		}
		public float getMagicDmgReduction() {
			return this.magicDmgReduction;
		}
		public void setMagicDmgReduction(float _magicDmgReduction) {
			this.magicDmgReduction = _magicDmgReduction;
		}
		public float getNormalAtkDmgBounus() {
			return this.normalAtkDmgBounus;
		}
		public void setNormalAtkDmgBounus(float _normalAtkDmgBounus) {
			this.normalAtkDmgBounus = _normalAtkDmgBounus;
		}
		public float getNormalAtkDmgReduction() {
			return this.normalAtkDmgReduction;
		}
		public void setNormalAtkDmgReduction(float _normalAtkDmgReduction) {
			this.normalAtkDmgReduction = _normalAtkDmgReduction;
		}
		public float getSkillDmgBounus() {
			return this.skillDmgBounus;
		}
		public void setSkillDmgBounus(float _skillDmgBounus) {
			this.skillDmgBounus = _skillDmgBounus;
		}
		public float getSkillDmgReduction() {
			return this.skillDmgReduction;
		}
		public void setSkillDmgReduction(float _skillDmgReduction) {
			this.skillDmgReduction = _skillDmgReduction;
		}
		public float getFinalDmgBounus() {
			return this.finalDmgBounus;
		}
		public void setFinalDmgBounus(float _finalDmgBounus) {
			this.finalDmgBounus = _finalDmgBounus;
		}
		public float getFinalDmgReduction() {
			return this.finalDmgReduction;
		}
		public void setFinalDmgReduction(float _finalDmgReduction) {
			this.finalDmgReduction = _finalDmgReduction;
		}
		/// <summary>
		/// soldierId and soldierLvl are ints, unlike the soldier stats after them, which are
		/// floats.
		/// </summary>
		public int getSoldierId() {
			return this.soldierId;
		}
		public void setSoldierId(int _soldierId) {
			this.soldierId = _soldierId;
		}
		public int getSoldierLvl() {
			return this.soldierLvl;
		}
		public void setSoldierLvl(int _soldierLvl) {
			this.soldierLvl = _soldierLvl;
		}
		public float getSoldierHp() {
			return this.soldierHp;
		}
		public void setSoldierHp(float _soldierHp) {
			this.soldierHp = _soldierHp;
		}
		public float getSoldierPhyAtk() {
			return this.soldierPhyAtk;
		}
		public void setSoldierPhyAtk(float _soldierPhyAtk) {
			this.soldierPhyAtk = _soldierPhyAtk;
		}
		public float getSoldierMagAtk() {
			return this.soldierMagAtk;
		}
		public void setSoldierMagAtk(float _soldierMagAtk) {
			this.soldierMagAtk = _soldierMagAtk;
		}
		public float getSoldierPhyDef() {
			return this.soldierPhyDef;
		}
		public void setSoldierPhyDef(float _soldierPhyDef) {
			this.soldierPhyDef = _soldierPhyDef;
		}
		public float getSoldierMagDef() {
			return this.soldierMagDef;
		}
		public void setSoldierMagDef(float _soldierMagDef) {
			this.soldierMagDef = _soldierMagDef;
		}
		public int GetBufSize() {
			// 6 ints × 4 + 35 floats × 4 = 24 + 140 = 164; adding, removing or retyping a field
			// requires updating this constant by hand, since nothing computes it from the fields.
			int result = 164;
			return result;
		}
		public int GetFullPackBufSize() {
			// 164 + 2 order bytes.
			int result = 166;
			return result;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// The read order must match PutUnzipBuf field for field; a mismatch in order or type
			// misreads the fields from that point on.
			this.id = _buf.getInt();
			this.lvl = _buf.getInt();
			this.starLvl = _buf.getInt();
			this.grade = _buf.getInt();
			// hp is the first float, at body bytes 16 to 19.
			this.hp = _buf.getFloat();
			this.hpMax = _buf.getFloat();
			this.atkRange = _buf.getFloat();
			this.strength = _buf.getFloat();
			this.intellect = _buf.getFloat();
			this.physique = _buf.getFloat();
			this.troops = _buf.getFloat();
			this.maxTroops = _buf.getFloat();
			this.heroPhyAtk = _buf.getFloat();
			this.heroMagAtk = _buf.getFloat();
			this.heroPhyDef = _buf.getFloat();
			this.heroMagDef = _buf.getFloat();
			this.anger = _buf.getFloat();
			this.atkSpeed = _buf.getFloat();
			this.moveSpeed = _buf.getFloat();
			this.dodgeValue = _buf.getFloat();
			this.critValue = _buf.getFloat();
			this.percisionValue = _buf.getFloat();
			this.critResistValue = _buf.getFloat();
			this.critDamagePer = _buf.getFloat();
			this.physDmgBounus = _buf.getFloat();
			this.physDmgReduction = _buf.getFloat();
			this.magicDmgBounus = _buf.getFloat();
			this.magicDmgReduction = _buf.getFloat();
			this.normalAtkDmgBounus = _buf.getFloat();
			this.normalAtkDmgReduction = _buf.getFloat();
			this.skillDmgBounus = _buf.getFloat();
			this.skillDmgReduction = _buf.getFloat();
			this.finalDmgBounus = _buf.getFloat();
			this.finalDmgReduction = _buf.getFloat();
			// The read switches back to getInt for the two soldier ints, then to getFloat for the
			// last five fields.
			this.soldierId = _buf.getInt();
			this.soldierLvl = _buf.getInt();
			this.soldierHp = _buf.getFloat();
			this.soldierPhyAtk = _buf.getFloat();
			this.soldierMagAtk = _buf.getFloat();
			this.soldierPhyDef = _buf.getFloat();
			// soldierMagDef is the last value, at body bytes 160 to 163; nothing is read after it.
			this.soldierMagDef = _buf.getFloat();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// Writes the 41 fields in declaration order: four ints, thirty floats, two ints, five
			// floats.
			_buf.putInt(this.id);
			_buf.putInt(this.lvl);
			_buf.putInt(this.starLvl);
			_buf.putInt(this.grade);
			_buf.putFloat(this.hp);
			_buf.putFloat(this.hpMax);
			_buf.putFloat(this.atkRange);
			_buf.putFloat(this.strength);
			_buf.putFloat(this.intellect);
			_buf.putFloat(this.physique);
			_buf.putFloat(this.troops);
			_buf.putFloat(this.maxTroops);
			_buf.putFloat(this.heroPhyAtk);
			_buf.putFloat(this.heroMagAtk);
			_buf.putFloat(this.heroPhyDef);
			_buf.putFloat(this.heroMagDef);
			_buf.putFloat(this.anger);
			_buf.putFloat(this.atkSpeed);
			_buf.putFloat(this.moveSpeed);
			_buf.putFloat(this.dodgeValue);
			_buf.putFloat(this.critValue);
			_buf.putFloat(this.percisionValue);
			_buf.putFloat(this.critResistValue);
			_buf.putFloat(this.critDamagePer);
			_buf.putFloat(this.physDmgBounus);
			_buf.putFloat(this.physDmgReduction);
			_buf.putFloat(this.magicDmgBounus);
			_buf.putFloat(this.magicDmgReduction);
			_buf.putFloat(this.normalAtkDmgBounus);
			_buf.putFloat(this.normalAtkDmgReduction);
			_buf.putFloat(this.skillDmgBounus);
			_buf.putFloat(this.skillDmgReduction);
			_buf.putFloat(this.finalDmgBounus);
			_buf.putFloat(this.finalDmgReduction);
			// These two putInt calls keep the soldier block lined up with the two getInt calls in
			// ReadUnzipBuf.
			_buf.putInt(this.soldierId);
			_buf.putInt(this.soldierLvl);
			_buf.putFloat(this.soldierHp);
			_buf.putFloat(this.soldierPhyAtk);
			_buf.putFloat(this.soldierMagAtk);
			_buf.putFloat(this.soldierPhyDef);
			_buf.putFloat(this.soldierMagDef);
		}
		public byte[] makeFullPackage() {
			// Allocates 166 bytes: the two order bytes plus the fixed 164-byte body.
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			// Both header bytes are 0, matching getMainOrder and getSubOrder.
			aLProtocolBuf.put(0);
			aLProtocolBuf.put(0);
			// PutUnzipBuf then fills bytes 2 to 165 of the 166-byte package.
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
			// A null buffer is ignored; otherwise the header and body go straight into the
			// caller's buffer.
			if (_recBuf == null) {
				return;
			}
			_recBuf.put(0);
			_recBuf.put(0);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			// Body only, 164 bytes, without the order bytes.
			int num = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// The array must start at the body; no order bytes are skipped, so a full package
			// needs its first two bytes removed first.
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
			// Reads the body straight from the given buffer; no header bytes are consumed.
			this.ReadUnzipBuf(_buf);
		}
	}
}
