/*
 * Persistent player controller driven by a joystick and public button methods. Update checks
 * ground contact, sets animator parameters, detects death and applies the TFui preset to speed,
 * jump and attack values. FixedUpdate applies horizontal velocity, facing and jumps unless the
 * player is dead. JumpButton and Attack only record input, and the jump is applied in the next
 * physics step. On death it spawns danru and, 2.5 seconds later, destroys the player and the
 * GameManager and loads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayerMove : MonoBehaviour
{

    private Rigidbody2D rb;


    private float xVelocity;

    /// <summary>
    /// The starting X scale; MovingToward multiplies it by -1 or 1 to face left or right.
    /// </summary>
    private float initscale;

    #region//地面监测使用的变量
    public GameObject isGroundPoint;

    [SerializeField]
    private LayerMask ground;
    public bool isGround;
    #endregion

    #region//animation 动画
    private Animator anim;
    #endregion

    #region//跳跃使用的变量
    /// <summary>
    /// Set to 1 whenever the player is grounded, so at most one jump is available before landing
    /// again.
    /// </summary>
    private int jumpCount;
    private bool jumpPressed;
    private bool isJump;
    #endregion

    #region//可调节变量
    public float MoveSpeed = 3f;
    public float jumpForce = 300f;
    public float AttackRota = 15;
    public int AttackNum = 10;
    #endregion
    #region//摇杆组件
    public Joystick joystick;
    #endregion

    #region//攻击使用的变量
    private float Attacktime;
    public Transform AttackPoints;
    public GameObject AttackGo;
    #endregion

    #region//单例方法
    public static PlayerMove Plinstance;
    #endregion
    
    #region//死亡动画
    private bool isDeach;
    public GameObject danru;
    #endregion
    private void Awake()
    {
        if (Plinstance == null)
        {
            Plinstance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            // Destroy is deferred to the end of the frame, so a second copy still runs the setup
            // lines below.
            Destroy(gameObject);
        }

        initscale = transform.localScale.x;
        rb = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
       
    }

    void Update()
    {
        
        // Grounded means a circle of radius 0.5 at isGroundPoint overlaps the ground layer mask.
        isGround = Physics2D.OverlapCircle(isGroundPoint.transform.position, 0.5f, ground);
        Switchanim();
        TF();
    }
    public void JumpButton()
    {
        // Only records the press when a jump is available; jump() consumes it in FixedUpdate so
        // the velocity change happens in the physics step.
        if (jumpCount > 0)
        {
            jumpPressed = true;
        }
    }
    private void FixedUpdate()
    {
        if (isDeach)
        {
            return;
        }
        Movement();
        MovingToward();
        jump();
    }

    private void Movement()
    {

        xVelocity = joystick.Horizontal;

        // Velocity is scaled by fixedDeltaTime. For example, MoveSpeed 250 at the default 0.02
        // step gives 5 units per second at full stick.
        rb.velocity = new Vector3(xVelocity * MoveSpeed * Time.fixedDeltaTime, rb.velocity.y);
    }

    private void MovingToward()
    {
        // Stick values are reduced to -1 or 1 for the scale sign; a stick value of 0 keeps the
        // previous facing.
        if (xVelocity < 0)
        {
            xVelocity = -1;
            transform.localScale = new Vector3(initscale * xVelocity, transform.localScale.y, transform.localScale.z);
            
        }

        if (xVelocity > 0)
        {
            xVelocity = 1;
            transform.localScale = new Vector3(initscale * xVelocity, transform.localScale.y, transform.localScale.z);
            
        }
    }

    private void jump()
    {
        // Being grounded refills the jump and clears isJump on every physics step.
        if (isGround)
        {
            jumpCount = 1;
            isJump = false;

        }

        if (jumpPressed && isGround)
        {
            isJump = true;
            // The jump sets vertical velocity directly. For example, jumpForce 300 times 0.02
            // gives 6 units per second upward.
            rb.velocity = new Vector2(rb.velocity.x, jumpForce * Time.fixedDeltaTime);
            jumpCount--;
            jumpPressed = false;
        }
        else if (jumpPressed && jumpCount > 0 && !isGround)
        {

            // Reached only when airborne with jumpCount still 1, which means after walking off a
            // ledge, because a jump from the ground has already used the count.
            rb.velocity = new Vector2(rb.velocity.x, jumpForce * Time.fixedDeltaTime);
            jumpCount--;
            jumpPressed = false;

        }
    }

    private void Switchanim()
    {
        if (!isDeach)
        {
            // Death is detected here only once; isDeach then stops later animation changes, and
            // FixedUpdate stops movement.
            if (PlayerInfo.Hp <= 0)
            {           
                anim.SetTrigger("Deach");
                isDeach = true;
                Deach();
            }
          

            if (xVelocity != 0)
            {
                anim.SetBool("isRun", true);
            }
            else
            {
                anim.SetBool("isRun", false);
            }

            if (isGround)
            {
                anim.SetBool("fall", false);
            }
            else if (!isGround && rb.velocity.y > 0)
            {
                // Airborne and rising counts as jumping; once vertical velocity turns negative,
                // the next branch switches the animator to falling.
                anim.SetBool("isJump", true);
                anim.SetBool("fall", false);
            }
            else if (rb.velocity.y < 0)
            {
                anim.SetBool("fall", true);
                anim.SetBool("isJump", false);
            }
        }
    }

    void Deach()
    {
        Instantiate(danru, transform.position, Quaternion.identity);
        Invoke("scene_0", 2.5f);
        print("死亡");
    }
    public void Attack()
    {
        // AttackRota is attacks per second. With 15, attacks are at least 1/15 of a second (about
        // 0.067 s) apart.
        if (Time.time > Attacktime)
        {
            anim.SetTrigger("isAttack");
            Attacktime = Time.time + 1f / AttackRota;
        }
    }
    public void Attack_()
    {
        // Spawns one unrotated AttackGo at the AttackPoints position.
        Instantiate(AttackGo, AttackPoints.transform.position, Quaternion.identity);
       
    }

    /// <summary>
    /// Runs every frame and overwrites MoveSpeed, jumpForce and AttackNum from TFui.TFindex, so
    /// inspector values for these are replaced. An index outside 0 to 2 leaves them unchanged.
    /// </summary>
    void TF()
    {
        if (TFui.TFindex == 0)
        {
            MoveSpeed = 500;
            jumpForce = 200;
            AttackNum = 10;
        }
        if (TFui.TFindex == 1)
        {
            MoveSpeed = 250;
            jumpForce = 300;
            AttackNum = 10;
        }
        if (TFui.TFindex == 2)
        {
            MoveSpeed = 250;
            jumpForce = 200;
            AttackNum = 20;
        }
    }

    void scene_0()
    {
        // Destroying both persistent objects before loading scene 0 keeps the old player and
        // manager out of later scenes.
        GameManager.instance.GetComponent<AudioSource>().Stop();
        GameObject player = GameObject.FindGameObjectWithTag("Player").gameObject;
        GameObject manager = GameObject.FindGameObjectWithTag("GameManager").gameObject;
        Destroy(player);
        Destroy(manager);
        SceneManager.LoadSceneAsync(0);
        
    }
}
